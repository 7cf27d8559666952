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
        private EventHandler atrg;
        private EventHandler atrh;
        private EventHandler atri;
        private EventHandler atrk;
        private FocusedRowMoveHandler atrl;
        private EventHandler atrm;
        private EventHandler insertClickHandler;

        private EventHandler atro => LdRateCalculateClick;
        private EventHandler atrp => PortChargeClick;
        private EventHandler atrq => LdCargoClick;
        private EventHandler atrr => PortRoutingPointClick;
        private EventHandler atrs => PortConsumptionOptionClick;
        private EventHandler atrt => SpeedConsumptionOptionClick;
        private EventHandler atru => CanalPortClick;
        private EventHandler atrv => SeaMarginClick;
        private EventHandler atrw => IdleMarginClick;
        private EventHandler atrx => WorkMarginClick;
        private EventHandler atrc => StartPortLink;
        private EventHandler atrd => PortLinkClick;
        private EventHandler atrb => PortLinkedChanged;
        private EventHandler atre => PortUnlinkClick;
        private EventHandler atrf => GetDistanceClick;
        private EventHandler atrn => DepartureCalendarClick;
        private KeyEventHandler focusChangedHandler => FocusChanged;
        private EventHandler portChangedHandler => PortChanged;
        private EventHandler portDeletingHandler => PortDeleting;

        private void RaiseHandler(EventHandler handler, EventArgs e) => RaiseEditButtonEventAndKeepFocus(handler, e);

        private void RaiseCellEvent(EventHandler handler, EventArgs e) => RaiseEditButtonEventAndKeepFocus(handler, e);

        private Jaldevo.Tramper.Types.Voyage.VoyagePortItem FocusedPortItem => FindActivePortItem();

        private void NavigatePortByOffset(int newRowHandle) => RaiseFocusedRowMove(newRowHandle);

        private void HeightCaleculate() => gcGridControl.InvalidateMeasure();

        private void DispatchAction(Action action) => Dispatcher.BeginInvoke(action);

        private string SyncPortId => FocusedPortSyncId;

        private void FocusPortBySyncId(string syncId) => DrawFocusedSyncPortBorder(syncId);

        private bool IsCellReadOnly(DevExpress.Xpf.Grid.ColumnBase column, int rowHandle) => IsDisabledCell(column as DevExpress.Xpf.Grid.GridColumn, rowHandle);
    }
}
