namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The capacity a vessel's CII is reckoned on, and its name.
    /// </summary>
    public class CiiCapacityFactor
    {
        public double Capacity { get; private set; }

        public string CapacityName { get; private set; }

        /// <summary>
        /// The capacity of the vessel: its deadweight.
        /// </summary>
        public static CiiCapacityFactor CreateFromVessel(VesselData vessel)
        {
            return new CiiCapacityFactor { Capacity = vessel.Dwt, CapacityName = nameof(VesselData.Dwt) };
        }
    }
}
