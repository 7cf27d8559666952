/*
 * Maps bunker names to items; reads are null-safe and Clone duplicates every item.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The bunkers of a CII record, by name.
    /// </summary>
    public class CiiBunkerItems
    {
        /// <summary>
        /// Json.NET serializes this private dictionary, which holds all state.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private readonly Dictionary<string, CiiBunkerItem> items = new Dictionary<string, CiiBunkerItem>();

        public CiiBunkerItem this[string bunkerName]
        {
            get => bunkerName != null && items.TryGetValue(bunkerName, out var item) ? item : null;
            set
            {
                // Assigning null removes the key; the setter needs a non-null name, as Dictionary
                // throws ArgumentNullException for null keys.
                if (value == null)
                {
                    items.Remove(bunkerName);
                }
                else
                {
                    items[bunkerName] = value;
                }
            }
        }

        public IEnumerable<CiiBunkerItem> GetValidItems() => items.Values.Where(i => i.Consumption != null);

        public IEnumerable<string> GetBunkerNames() => items.Keys;

        public CiiBunkerItems Clone()
        {
            var clone = new CiiBunkerItems();
            foreach (var pair in items)
            {
                // Each item is rebuilt, so editing the clone's items leaves this instance alone;
                // keys are copied as they are.
                clone.items[pair.Key] = new CiiBunkerItem { BunkerName = pair.Value.BunkerName, Consumption = pair.Value.Consumption };
            }
            return clone;
        }
    }
}
