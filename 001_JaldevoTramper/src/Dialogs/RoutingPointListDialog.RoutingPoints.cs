using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class RoutingPointListDialog
    {
        /// <summary>
        /// The routing points of the leg that ends at the port item with the sync id: on a voyage
        /// sheet the routing-point rows just before it, on a time charter sheet the points it
        /// holds. Other sheets have none.
        /// </summary>
        private static List<object> GetSheetRoutingPoints(ISheet sheet, string portItemId)
        {
            if (sheet is VoyageSheet voyageSheet)
            {
                var ports = voyageSheet.PortSection.Ports.ToList();
                var index = ports.FindIndex(port => port.SyncId == portItemId);
                return ports.Take(index < 0 ? 0 : index).Reverse().TakeWhile(port => port.IsRoutingPoint).Reverse().Cast<object>().ToList();
            }

            if (sheet is TimeCharterSheet timeCharterSheet)
            {
                return timeCharterSheet.Port.FirstOrDefault(port => port.SyncId == portItemId)?.RoutingPoints?.ToList() ?? new List<object>();
            }

            return new List<object>();
        }

        /// <summary>
        /// The routing points of a monitored leg; monitored ports carry none.
        /// </summary>
        private static List<object> GetRoutingPoints(MonitorPortItem portItem, MonitorPortItem prevPortItem) => new List<object>();

        /// <summary>
        /// The routing points of a time charter out rotation's port; its ports carry none.
        /// </summary>
        private static List<object> GetRoutingPoints(TimeCharterOutPortRotationItem rotationItem, string portItemId) => new List<object>();
    }
}
