namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// A vessel as a sheet names it.
    /// </summary>
    public class VesselInfo
    {
        public string Name { get; set; }

        public string GetVesselName()
        {
            return Name;
        }

        public int? VesselId { get; set; }

        public VesselInfo Clone() => (VesselInfo)MemberwiseClone();

        public VesselInfo(VesselData vessel)
        {
            Data = vessel;
            Name = vessel?.Name;
            VesselId = vessel?.VesselId;
        }

        public VesselInfo()
        {
        }

        /// <summary>
        /// The vessel the information was made from; null when it was made from none.
        /// </summary>
        public VesselData Data { get; }
    }
}
