/*
 * Holds the port control's listener delegates, each null until a listener is added, and exposes
 * PortItems as TimeCharterPortItems for the port policy and port-name lookups.
 */
using System;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterPortControl
    {
        private EventHandler editOutSummaryHandler;
        private FocusedRowMoveHandler focusedRowMoveHandler;
        private EventHandler gridRowChangedHandler;
        private EventHandler idleMarginHandler;
        private EventHandler insertClickHandler;
        private EventHandler insertConfirmedHandler;
        private EventHandler insertPortHandler;
        private EventHandler linkRequested;
        private EventHandler portChangedHandler;
        /// <summary>
        /// RaisePortChanging invokes this with EditValueChangingEventArgs, so a listener can cancel
        /// a port change before it is made.
        /// </summary>
        private EventHandler portChangingHandler;
        private EventHandler portConsumptionOptionClickHandler;
        private EventHandler portRoutingPointClickHandler;
        private EventHandler portUnlinkHandler;
        private EventHandler removeClickHandler;
        private EventHandler speedConsumptionOptionClickHandler;

        /// <summary>
        /// GetPortNameText reads this with a null check, and TimeCharterPortPolicy treats null as
        /// no rows.
        /// </summary>
        private ObservableCollection<TimeCharterPortItem> TimeCharterPortItems => PortItems;
    }
}
