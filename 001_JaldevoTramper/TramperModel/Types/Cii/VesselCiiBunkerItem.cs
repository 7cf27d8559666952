namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The consumption of one fuel in a vessel's yearly carbon-intensity figures.
    /// </summary>
    public class VesselCiiBunkerItem
    {
        public string BunkerName { get; set; }

        public double? Consumption { get; set; }
    }
}
