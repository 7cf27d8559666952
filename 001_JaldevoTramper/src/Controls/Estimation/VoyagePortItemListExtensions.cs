using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Look-ups in a voyage sheet's port rows.
    /// </summary>
    public static class VoyagePortItemListExtensions
    {
        public static VoyagePortItem GetPortItem(this IEnumerable<VoyagePortItem> items, string syncId) =>
            items?.FirstOrDefault(item => item.SyncId == syncId);

        /// <summary>
        /// Another row of the list that calls at the same port as <paramref name="portItem" />.
        /// </summary>
        public static VoyagePortItem FindSamePortItem(this IEnumerable<VoyagePortItem> items, VoyagePortItem portItem) =>
            portItem?.Port == null
                ? null
                : items.FirstOrDefault(item => item != portItem && item.Port != null && item.Port.PortId == portItem.Port.PortId);
    }
}
