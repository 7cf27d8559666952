using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// A bunker price given either as one quantity at one unit price or as several quantities each at its own unit price.
    /// </summary>
    public class MultiBunkerPrice
    {
        public int Id { get; set; }

        /// <summary>
        /// True when the price is one quantity at one unit price.
        /// </summary>
        public bool IsSingle { get; set; } = true;

        public List<BunkerPriceItem> Items { get; set; } = new List<BunkerPriceItem>();

        /// <summary>
        /// The item of the bunker type; an empty item of that type when the list has none.
        /// </summary>
        public BunkerPriceItem GetPrice(Jaldevo.Types.BunkerType bunkerType) =>
            Items.Find(item => item.BunkerType == bunkerType) ?? new BunkerPriceItem { BunkerType = bunkerType };
    }
}
