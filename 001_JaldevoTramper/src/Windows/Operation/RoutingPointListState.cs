using System.Collections.Generic;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// What the routing point list of a time charter port works on while it is open.
    /// </summary>
    public class RoutingPointListState
    {
        public TimeCharterVM timeCharterVM;

        public TimeCharterPortItem portItem;

        public TimeCharterPortRoutingWindow dialog;

        /// <summary>
        /// Gives the port the routing points chosen in the dialog.
        /// </summary>
        public void ApplyRoutingPoint(List<object> routingPoints)
        {
            portItem.RoutingPoints = routingPoints;
        }
    }
}
