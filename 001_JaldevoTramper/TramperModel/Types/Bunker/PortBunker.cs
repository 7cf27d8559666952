/*
 * Keeps one PortBunkerItem per BunkerType and creates missing ones on first access, so every
 * lookup path returns a non-null item.
 */
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    public class PortBunker
    {
        /// <summary>
        /// Json.NET reads and writes this private dictionary under the JSON name Bunkers.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Bunkers")]
        private readonly Dictionary<BunkerType, PortBunkerItem> items = new Dictionary<BunkerType, PortBunkerItem>();

        public PortBunkerItem this[BunkerType bunkerType]
        {
            get
            {
                // A lookup of an absent type adds it, so Items grows on reads; looking up a new
                // type while enumerating Items throws InvalidOperationException.
                if (!items.TryGetValue(bunkerType, out var item))
                {
                    item = new PortBunkerItem { BunkerType = bunkerType };
                    items[bunkerType] = item;
                }
                return item;
            }
        }

        public IEnumerable<PortBunkerItem> Items => items.Values;

        /// <summary>
        /// The quantities of the bunker at the port (as the indexer gives them).
        /// </summary>
        public PortBunkerItem GetConsumption(BunkerType bunkerType) => this[bunkerType];

        public PortBunkerItem GetItem(BunkerType bunkerType) => this[bunkerType];

        public PortBunkerItem GetBunker(BunkerType bunkerType) => this[bunkerType];

        public IEnumerable<PortBunkerItem> GetItems() => Items;
    }
}
