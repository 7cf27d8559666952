namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The vessel's figures that a sheet's calculations start from.
    /// </summary>
    public class VesselFormula
    {
        /// <summary>
        /// The speed the laycan is worked out with.
        /// </summary>
        public double? LaycanStandard { get; set; }
    }
}
