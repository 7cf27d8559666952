using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The prices of the bunker types at one point of the voyage, one item per type.
    /// </summary>
    public class BunkerPrice
    {
        public List<BunkerPriceItem> Items { get; set; } = new List<BunkerPriceItem>();

        public object ShallowCopy() => MemberwiseClone();

        public BunkerPrice PriceItems => this;

        /// <summary>
        /// The fuel prices: the items of the list.
        /// </summary>
        public BunkerPrice Fuel => this;

        public List<BunkerPriceItem> PriceFOItems => Items;
    }
}
