using System.Collections.Generic;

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

        public string Name { get; set; }

        public string VesselId { get; set; }

        public double? DeadWeightTon { get; set; }

        /// <summary>
        /// The sheets that the vessel is used in.
        /// </summary>
        public List<ISheet> SpreadSheet { get; set; } = new List<ISheet>();
    }
}
