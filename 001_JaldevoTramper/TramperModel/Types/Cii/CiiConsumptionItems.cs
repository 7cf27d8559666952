/*
 * Stores one CII bunker item per BunkerType; SetItem adds or replaces.
 */
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// A CII record's consumption of each bunker type.
    /// </summary>
    public class CiiConsumptionItems
    {
        [Newtonsoft.Json.JsonProperty]
        private readonly Dictionary<BunkerType, CiiBunkerItem> items = new Dictionary<BunkerType, CiiBunkerItem>();

        public CiiBunkerItem GetItem(BunkerType bunkerType) => items.TryGetValue(bunkerType, out var item) ? item : null;

        /// <summary>
        /// Storing null keeps the key, but GetItem then returns null just as for an absent type.
        /// </summary>
        public void SetItem(BunkerType bunkerType, CiiBunkerItem item) => items[bunkerType] = item;
    }
}
