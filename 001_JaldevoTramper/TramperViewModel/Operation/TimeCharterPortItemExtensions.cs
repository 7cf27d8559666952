using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    public static class TimeCharterPortItemExtensions
    {
        /// <summary>
        /// The item as the port section <paramref name="port" /> shows it; the previous and next
        /// items, when given, are not needed for that.
        /// </summary>
        public static TimeCharterPortItemVM ToVM(this TimeCharterPortItem item, TimeCharterPortVM port, TimeCharterPortItem previous, TimeCharterPortItem next)
        {
            return new TimeCharterPortItemVM(item, port);
        }

        public static TimeCharterPortItem FindSegmentPortData(this IEnumerable<TimeCharterPortItem> ports, string syncId) =>
            ports.FirstOrDefault(port => port.SyncId == syncId);

        /// <summary>
        /// Whether the port is in a cluster: linked to the port above it, or a port is linked under it.
        /// </summary>
        public static bool ExistsCluster(this IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem port) => ports.IsInLink(port);

        /// <summary>
        /// The port that heads the cluster <paramref name="port" /> is in: the port it is linked
        /// under, or the port itself; null when it is not one of the ports.
        /// </summary>
        public static TimeCharterPortItem FindCluster(this IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem port) =>
            ports.Contains(port) ? ports.LinkTop(port) : null;

        /// <summary>
        /// The nearest fixed port at or before <paramref name="port" />.
        /// </summary>
        public static TimeCharterPortItem FixedPort(this IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem port)
        {
            var list = ports.ToList();
            for (int index = list.IndexOf(port); index >= 0; index--)
            {
                if (list[index].IsFixedPort)
                    return list[index];
            }
            return null;
        }

        /// <summary>
        /// The delivery port, or the first port when none is marked, as the port section takes it
        /// (<see cref="TimeCharterPortItemCollectionExtensions.DeliveryPort" />); an empty row without ports.
        /// </summary>
        public static TimeCharterPortItem GetDeliveryPortItem(this IEnumerable<TimeCharterPortItem> ports) => ports.DeliveryPort();

        /// <summary>
        /// The redelivery port, or the last port when none is marked; an empty row without ports.
        /// </summary>
        public static TimeCharterPortItem GetRedeliveryPortItem(this IEnumerable<TimeCharterPortItem> ports) => ports.RedeliveryPort();

        /// <summary>
        /// The index of the port that dates the head charter party, its delivery port; -1 when
        /// there is none.
        /// </summary>
        public static int GetHeadCpDateType(this IList<TimeCharterPortItem> ports) => ports.IndexOf(ports.GetDeliveryPortItem());

        /// <summary>
        /// The index of the port that dates the sub charter party, the first time charter out
        /// port; -1 when there is none.
        /// </summary>
        public static int GetSubCpDateType(this IList<TimeCharterPortItem> ports) => ports.IndexOf(ports.FirstOrDefault(port => port.IsTcOut));
    }
}
