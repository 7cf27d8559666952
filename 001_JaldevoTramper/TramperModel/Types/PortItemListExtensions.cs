using System.Collections.Generic;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Types
{
    public static class PortItemListExtensions
    {
        /// <summary>
        /// The port before <paramref name="portItem" /> in the list; null for the first port or one
        /// the list does not hold.
        /// </summary>
        public static VoyagePortItem FindPreviousPort(this IList<VoyagePortItem> portItems, VoyagePortItem portItem) =>
            GetPrevious(portItems, portItem, false);

        /// <summary>
        /// The port before <paramref name="portItem" />; for the first port, the last one when
        /// <paramref name="isCircular" />, else null.
        /// </summary>
        public static TimeCharterPortItem GetPreviousItem(this IList<TimeCharterPortItem> portItems, TimeCharterPortItem portItem, bool isCircular) =>
            GetPrevious(portItems, portItem, isCircular);

        private static T GetPrevious<T>(IList<T> items, T item, bool isCircular) where T : class
        {
            int index = items.IndexOf(item);

            if (index > 0)
                return items[index - 1];

            return index == 0 && isCircular && items.Count > 1 ? items[items.Count - 1] : null;
        }

        /// <summary>
        /// The monitored port before <paramref name="portItem" />; null for the first port or one
        /// the list does not hold.
        /// </summary>
        public static MonitorPortItem GetPreviousItem(this IList<MonitorPortItem> portItems, MonitorPortItem portItem) =>
            GetPrevious(portItems, portItem, false);
    }
}
