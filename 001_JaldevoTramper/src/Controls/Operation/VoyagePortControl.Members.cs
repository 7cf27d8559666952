/*
 * Exposes the control's event handler lists and a few helpers to its other pieces under the names
 * those pieces use. The seven fields hold delegates for events with their own accessors. The
 * expression-bodied properties return an event's delegate as it is at the moment of reading. The
 * remaining members hand their call on to a member of another piece: focus, row moves, layout,
 * dispatching and read-only checks.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The handler lists the other pieces of VoyagePortControl raise: the backing fields of the
    /// events with their own accessors, and the other names some pieces give to the control's
    /// field-like events.
    /// </summary>
    public partial class VoyagePortControl
    {
        private EventHandler toDistanceClickHandler;
        private EventHandler clearClickHandler;
        private EventHandler appendClickHandler;
        private EventHandler removeClickHandler;
        private FocusedRowMoveHandler focusedRowMoveHandler;
        private EventHandler arrivalCalendarClickHandler;
        private EventHandler insertClickHandler;

        /// <summary>
        /// Each of these getters reads the event again on every call, so a handler added after the
        /// control was built is still seen; the value is null while nothing is subscribed.
        /// </summary>
        private EventHandler ldRateCalculateClickHandler => LdRateCalculateClick;
        private EventHandler portChargeClickHandler => PortChargeClick;
        private EventHandler ldCargoClickHandler => LdCargoClick;
        private EventHandler portRoutingPointClickHandler => PortRoutingPointClick;
        private EventHandler portConsumptionOptionClickHandler => PortConsumptionOptionClick;
        private EventHandler speedConsumptionOptionClickHandler => SpeedConsumptionOptionClick;
        private EventHandler canalPortClickHandler => CanalPortClick;
        private EventHandler seaMarginClickHandler => SeaMarginClick;
        private EventHandler idleMarginClickHandler => IdleMarginClick;
        private EventHandler workMarginClickHandler => WorkMarginClick;
        private EventHandler startPortLinkHandler => StartPortLink;
        private EventHandler portLinkClickHandler => PortLinkClick;
        private EventHandler portLinkedChangedHandler => PortLinkedChanged;
        private EventHandler portUnlinkClickHandler => PortUnlinkClick;
        private EventHandler getDistanceClickHandler => GetDistanceClick;
        private EventHandler departureCalendarClickHandler => DepartureCalendarClick;
        private KeyEventHandler focusChangedHandler => FocusChanged;
        private EventHandler portChangedHandler => PortChanged;
        private EventHandler portDeletingHandler => PortDeleting;

        /// <summary>
        /// RaiseHandler and RaiseCellEvent do the same thing: both pass the handler and its
        /// arguments unchanged to RaiseEditButtonEventAndKeepFocus.
        /// </summary>
        private void RaiseHandler(EventHandler handler, EventArgs e) => RaiseEditButtonEventAndKeepFocus(handler, e);

        private void RaiseCellEvent(EventHandler handler, EventArgs e) => RaiseEditButtonEventAndKeepFocus(handler, e);

        /// <summary>
        /// Worked out again by FindActivePortItem on every read; it is not kept.
        /// </summary>
        private Jaldevo.Tramper.Types.Voyage.VoyagePortItem FocusedPortItem => FindActivePortItem();

        /// <summary>
        /// The argument is passed on unchanged as a row handle, not added to the current row.
        /// </summary>
        private void NavigatePortByOffset(int newRowHandle) => RaiseFocusedRowMove(newRowHandle);

        /// <summary>
        /// Invalidating the measure makes WPF measure the grid again on its next layout pass, so
        /// its height follows the rows.
        /// </summary>
        private void HeightCaleculate() => gcGridControl.InvalidateMeasure();

        /// <summary>
        /// BeginInvoke queues the action on the control's dispatcher and returns at once, so the
        /// action runs after the current handler has finished.
        /// </summary>
        private void DispatchAction(Action action) => Dispatcher.BeginInvoke(action);

        private string SyncPortId => FocusedPortSyncId;

        private void FocusPortBySyncId(string syncId) => DrawFocusedSyncPortBorder(syncId);

        /// <summary>
        /// A column that is not a GridColumn reaches IsDisabledCell as null.
        /// </summary>
        private bool IsCellReadOnly(DevExpress.Xpf.Grid.ColumnBase column, int rowHandle) => IsDisabledCell(column as DevExpress.Xpf.Grid.GridColumn, rowHandle);
    }
}
