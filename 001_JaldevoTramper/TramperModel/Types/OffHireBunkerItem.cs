using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A bunker consumed during an off-hire, as the off-hire item windows' bunker grid shows it:
    /// its type, the quantity and unit price typed, and their price.
    /// </summary>
    public class OffHireBunkerItem
    {
        public BunkerType Type { get; set; }

        public double? Quantity { get; set; }

        public double? UnitPrice { get; set; }

        public double? Price => Quantity * UnitPrice;

        /// <summary>
        /// The bunker as a row of the vessel's consumption, by which the voyage window's type
        /// column names it.
        /// </summary>
        public VesselConsumptionWorkbookItem Consumption => new VesselConsumptionWorkbookItem { Row = { Item = Type } };

        public OffHireBunkerItem Clone() => (OffHireBunkerItem)MemberwiseClone();
    }
}
