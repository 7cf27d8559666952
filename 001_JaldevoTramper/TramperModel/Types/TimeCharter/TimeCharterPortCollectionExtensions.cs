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
    }
}
