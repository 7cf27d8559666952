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
        private EventHandler portChangingHandler;
        private EventHandler portConsumptionOptionClickHandler;
        private EventHandler portRoutingPointClickHandler;
        private EventHandler portUnlinkHandler;

        /// <summary>
        /// The unlink handlers under the name RaiseUnlinkClick gives them.
        /// </summary>
        private EventHandler aufl => portUnlinkHandler;

        private EventHandler removeClickHandler;
        private EventHandler speedConsumptionOptionClickHandler;

        private ObservableCollection<TimeCharterPortItem> TimeCharterPortItems => PortItems;
    }
}
