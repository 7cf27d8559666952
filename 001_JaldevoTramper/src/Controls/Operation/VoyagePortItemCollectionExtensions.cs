using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class VoyagePortItemCollectionExtensions
    {
        /// <summary>
        /// The last row with the sync id, or null.
        /// </summary>
        public static VoyagePortItem FindBySyncId(this IEnumerable<VoyagePortItem> items, string syncId) => items.LastOrDefault(item => item.SyncId == syncId);

        /// <summary>
        /// The last row, or <paramref name="defaultValue" /> when there is none.
        /// </summary>
        public static VoyagePortItem LastOrDefault(this IEnumerable<VoyagePortItem> items, VoyagePortItem defaultValue)
        {
            var list = items.ToList();
            return list.Count > 0 ? list[list.Count - 1] : defaultValue;
        }
    }
}
