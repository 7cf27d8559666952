/*
 * Finds rows around the time charter out section of a rotation list: the row before the start
 * flag, the row after the end flag, and tests of a given row against those places. Every call
 * scans the list again, and only the first row carrying each flag counts.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// Where a port stands against the time charter out section of a monitored rotation: the
    /// section's start row and end row follow each other.
    /// </summary>
    public static class MonitorPortItemListExtensions
    {
        public static MonitorPortItem GetItemBeforeTcOut(this IList<MonitorPortItem> portItems) =>
            ItemAt(portItems, IndexOfStart(portItems) - 1);

        public static MonitorPortItem GetItemAfterTcOut(this IList<MonitorPortItem> portItems) =>
            ItemAt(portItems, IndexOfEnd(portItems) + 1);

        public static bool IsBeforeTcOutStart(this IList<MonitorPortItem> portItems, MonitorPortItem item) =>
            IsAt(portItems, item, IndexOfStart(portItems) - 1);

        public static bool IsBeforeTcOutEnd(this IList<MonitorPortItem> portItems, MonitorPortItem item) =>
            IsAt(portItems, item, IndexOfEnd(portItems) - 1);

        public static bool IsAfterTcOutEnd(this IList<MonitorPortItem> portItems, MonitorPortItem item) =>
            IsAt(portItems, item, IndexOfEnd(portItems) + 1);

        /// <summary>
        /// IList has no FindIndex, so the list is copied into a List first. When no row has the
        /// start flag the result is -1, so the neighbour index is -2 and the callers get null or
        /// false.
        /// </summary>
        private static int IndexOfStart(IList<MonitorPortItem> portItems) =>
            portItems.ToList().FindIndex(i => i.IsTcOutStart);

        private static int IndexOfEnd(IList<MonitorPortItem> portItems) =>
            portItems.ToList().FindIndex(i => i.IsTcOutEnd);

        /// <summary>
        /// An index out of range gives null instead of throwing. Example: rows A, B(start), C,
        /// D(end), E give start 1 and end 3, so the row before is A, the row after is E, and C is
        /// before the end.
        /// </summary>
        private static MonitorPortItem ItemAt(IList<MonitorPortItem> portItems, int index) =>
            index >= 0 && index < portItems.Count ? portItems[index] : null;

        /// <summary>
        /// A null item is rejected first, because a missing neighbour is also null and would
        /// otherwise match it. Rows are compared by reference.
        /// </summary>
        private static bool IsAt(IList<MonitorPortItem> portItems, MonitorPortItem item, int index) =>
            item != null && ItemAt(portItems, index) == item;
    }
}
