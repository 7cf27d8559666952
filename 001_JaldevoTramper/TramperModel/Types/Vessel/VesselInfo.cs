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
    }
}
