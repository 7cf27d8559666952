using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The bunker part of a sheet: its prices, its supplies, and whether bunkers are counted as an
    /// expense.
    /// </summary>
    public class BunkerSection
    {
        public BunkerPrice BunkerPrice { get; set; } = new BunkerPrice();

        public List<PortSupplyItem> Supplies { get; set; } = new List<PortSupplyItem>();

        public bool IsExpense { get; set; }

        public bool HasExpense => IsExpense;

        public bool HasSupply() => Supplies.Any();

        public object ShallowCopy() => MemberwiseClone();

        /// <summary>
        /// The price list the sheet uses.
        /// </summary>
        public BunkerPrice SelectedPrice => BunkerPrice;

        /// <summary>
        /// The prices of the bunkers bought outside the sheet's own expense: the price list.
        /// </summary>
        public BunkerPrice PriceOuter => BunkerPrice;
    }
}
