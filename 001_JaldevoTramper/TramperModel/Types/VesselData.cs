namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The particulars of a vessel.
    /// </summary>
    public class VesselData
    {
        /// <summary>
        /// The region whose bunker prices the vessel buys at.
        /// </summary>
        public string PriceRegion { get; set; }

        public bool HasScrubber { get; set; }
    }
}
