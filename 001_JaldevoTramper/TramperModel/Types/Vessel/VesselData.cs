using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// The particulars of a vessel.
    /// </summary>
    public class VesselData
    {
        public string Name { get; set; }

        public double? DeadWeightTon { get; set; }

        /// <summary>
        /// The sheets that the vessel is used in.
        /// </summary>
        public List<ISheet> SpreadSheet { get; set; } = new List<ISheet>();
    }
}
