using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// What the time charter port grid asks of its port rows.
    /// </summary>
    public static class TimeCharterPortCollectionExtensions
    {
        public static TimeCharterPortItem SafeElementAt(this IList<TimeCharterPortItem> ports, int index) => ports.ElementAtOrDefault(index);

        /// <summary>
        /// Whether <paramref name="index" /> is a row of the list.
        /// </summary>
        public static bool IsCellLoaded(this IList<TimeCharterPortItem> ports, int index) => index >= 0 && index < ports.Count;

        public static bool IsArrivalCalculateType(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) => port != null && port.IsArrivalCalculateType();

        /// <summary>
        /// A locked port, or no port, cannot be edited.
        /// </summary>
        public static bool IsCellReadOnly(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) => port == null || port.IsLocked;

        /// <summary>
        /// The rotation of a fixed port, or of no port, cannot be edited.
        /// </summary>
        public static bool IsCellReadOnlyOfRotationType(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) => port == null || port.IsFixedPort;

        public static TimeCharterPortItem GetFirstEditablePort(this IList<TimeCharterPortItem> ports) => ports.FirstOrDefault(IsEditable);

        public static TimeCharterPortItem GetLastEditablePort(this IList<TimeCharterPortItem> ports) => ports.LastOrDefault(IsEditable);

        public static bool CanRotate(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) => port != null && port.CanRotate();

        public static bool IsSpeedControl(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) => port != null && port.IsSpeedConsumption;

        /// <summary>
        /// The distance is entered for the leg into a port: not for the first row, nor for a locked port.
        /// </summary>
        public static bool CanEditDistance(this IList<TimeCharterPortItem> ports, int index) => index > 0 && ports.IsCellLoaded(index) && !ports[index].IsLocked;

        /// <summary>
        /// The port the arrival of row <paramref name="index" /> is read from: the row itself, or, when <paramref name="self" /> is false, the row before it.
        /// </summary>
        public static TimeCharterPortItem GetArrivalPort(this IList<TimeCharterPortItem> ports, int index, bool self) => ports.ElementAtOrDefault(self ? index : index - 1);

        private static bool IsEditable(TimeCharterPortItem port) => !port.IsLocked && !port.IsAddPortItem();
        /// <summary>
        /// The rows of one sync id make a segment of the grid.
        /// </summary>
        public static int GetSegmentRowCount(this IList<TimeCharterPortItem> ports, string syncId) => ports.Count(p => p.SyncId == syncId);

        public static bool IsSinglePortSegment(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) =>
            port != null && ports.GetSegmentRowCount(port.SyncId) == 1;

        /// <summary>
        /// Whether the port is the first row of its segment.
        /// </summary>
        public static bool IsFirstColumn(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) =>
            port != null && ports.FirstOrDefault(p => p.SyncId == port.SyncId) == port;

        /// <summary>
        /// The last editable port above the first row that takes no deletion.
        /// </summary>
        public static TimeCharterPortItem GetPreviousEditablePort(this IList<TimeCharterPortItem> ports) =>
            ports.TakeWhile(p => !p.IsBlockDelete).LastOrDefault(IsEditable);

        /// <summary>
        /// The first editable port below the last row that takes no calculation.
        /// </summary>
        public static TimeCharterPortItem GetNextEditablePort(this IList<TimeCharterPortItem> ports) =>
            ports.Reverse().TakeWhile(p => !p.IsBlockCalculate).Reverse().FirstOrDefault(IsEditable);

        public static bool ContainsIndex(this IList<TimeCharterPortItem> ports, int index) => ports.IsCellLoaded(index);

        public static TimeCharterPortItem GetColumnTCPortRouting(this IList<TimeCharterPortItem> ports, int index) => ports.SafeElementAt(index);

        public static bool IsRowEditable(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) => port != null && !port.IsLocked;

        /// <summary>
        /// The port and the speed of row <paramref name="index" /> are entered on an unlocked fixed or speed-consumption port.
        /// </summary>
        public static bool IsPortAndSpeedConsumptionEditable(this IList<TimeCharterPortItem> ports, int index) =>
            ports.SafeElementAt(index) is TimeCharterPortItem port && !port.IsLocked && (port.IsFixedPort || port.IsSpeedConsumption);

        public static bool IsSpeedConsumptionEditable(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) =>
            port != null && !port.IsLocked && port.IsSpeedConsumption;

        /// <summary>
        /// The row after row <paramref name="index" />; with <paramref name="firstColumnOnly" />, the next row that starts a segment.
        /// </summary>
        public static TimeCharterPortItem GetFirstColumnNextTCPortRouting(this IList<TimeCharterPortItem> ports, int index, bool firstColumnOnly) =>
            ports.Skip(index + 1).FirstOrDefault(p => !firstColumnOnly || ports.IsFirstColumn(p));

        public static bool IsRotationTypeLocked(this IList<TimeCharterPortItem> ports, TimeCharterPortItem port) =>
            ports.IsCellReadOnlyOfRotationType(port) || port.IsLocked;
    }
}
