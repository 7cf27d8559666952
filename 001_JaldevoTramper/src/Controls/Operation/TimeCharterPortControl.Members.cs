using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The handler lists the other pieces of TimeCharterPortControl raise: the backing fields of
    /// the events with their own accessors, the other names some pieces give to the control's
    /// field-like events, and the other names of its button raisers.
    /// </summary>
    public partial class TimeCharterPortControl
    {
        private EventHandler ArrivalChangedHandler;
        private EventHandler DepartureChangedHandler;
        private EventHandler portConsumptionOptionClickHandler;
        private EventHandler linkConfirmed;
        private EventHandler startPortLinkHandler;
        private EventHandler portUnlinkClickHandler;
        private EventHandler portLinkedChangedHandler;
        private EventHandler insertRowLinkedRangeClickHandler;
        private FocusedRowMoveHandler focusedRowMoveHandler;
        private EventHandler gridRowChangedHandler;
        private EventHandler moveUpClickHandler;
        private EventHandler pcTimeClickHandler;
        private EventHandler portChangingHandler;
        private EventHandler removeClickHandler;

        private EventHandler seaMarginClickHandler => SeaMarginClick;
        private EventHandler idleMarginClickHandler => IdleMarginClick;
        private EventHandler editOutSummaryClickHandler => EditOutSummaryClick;
        private EventHandler clearClickHandler => ClearClick;
        private KeyEventHandler focusChangedHandler => FocusChanged;
        internal KeyEventHandler FocusChangedHandler => FocusChanged;
        private EventHandler getDistanceClickHandler => GetDistanceClick;
        private EventHandler insertClickHandler => InsertClick;
        private EditValueChangedEventHandler timeTypeChanged => TimeTypeChanged;
        private EventHandler toDistanceClickHandler => ToDistanceClick;

        private ObservableCollection<TimeCharterPortItem> TcPorts => PortItems;

        /// <summary>
        /// Deletes the focused row's port, as its editor's delete does.
        /// </summary>
        internal void DeletePort(object sender, EventArgs e) => PortEdit_PortDeleting(sender, e);

        private void RaiseGridButtonEvent(EventHandler handler, RoutedEventArgs e, string askMsg) => RaiseGridButtonEventAndKeepFocus(handler, e, askMsg);

        private void BtnClicked(EventHandler handler, RoutedEventArgs e) => RaiseEditButtonEventAndKeepFocus(handler, e);

        private bool CanDragRows(System.Collections.IList rows) => rows != null && System.Linq.Enumerable.All(System.Linq.Enumerable.Cast<object>(rows), CanDragDrop);

        private static bool IsPortItemValid(TimeCharterPortItem item) => item.IsValid;
    }
}
