using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The row, cell and message members the other pieces of VoyagePortControl call.
    /// </summary>
    public partial class VoyagePortControl
    {
        private IList<VoyagePortItem> VoyageItemSource => PortItems;

        private EditValueChangedEventHandler editValueChangedHandler => TimeTypeChanged;

        /// <summary>
        /// Set while rows are being moved, so the grid is not refreshed in the middle of a move.
        /// </summary>
        private bool IsDataMovingNow;

        private void SetCustomCellBackgroundColor(CustomCellAppearanceEventArgs e, VoyagePortItem item, int index) => SetCellBackground(e, item, index);

        private void SetCustomCellForegroundColor(CustomCellAppearanceEventArgs e, VoyagePortItem item, int index) => SetCellForeground(e, item, index);

        /// <summary>
        /// Whether the row's cell is fixed by actual data: the row is inactive, its departure is
        /// recorded as sailed, or it is the first row while the voyage's start port is fixed.
        /// </summary>
        private bool IsSame(ColumnBase column, int rowHandle) =>
            gcGridControl.GetRow(rowHandle) is VoyagePortItem item
            && (item.IsInactive || item.IsActualDeparture
                || ReferenceEquals(item, ViewModel!.Voyage.GroupPortTable.FirstItem) && ViewModel.Voyage.GroupPortTable.StartPort.IsFixed);

        private static string? GetPortSyncIdString(VoyagePortControl control, GridColumn column) =>
            control.gcGridControl.GetFocusedRowCellValue(column) as string;

        private void RaiseOnPortChanging(object sender, EditValueChangingEventArgs e) => PortChanging?.Invoke(sender, e);

        private void RaiseOnPortPropertyValueChanged() => ValueChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// An edited port value (distance, speed, days ...) is told like a changed port.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e) => RaiseOnPortPropertyValueChanged();

        private string GetPortDeletingMessage(VoyagePortItem item) => string.Format(PortControleResources.PortDeleteConfirm, item.Port?.PortName);

        private string PortInPortRemoveCustomQuestion(VoyagePortItem item) => string.Format(PortControleResources.StartPortRemoveConfirm, item.Port?.PortName);

        /// <summary>
        /// Delete on the port column removes the whole port item.
        /// </summary>
        private void DeletePortItem(object sender, EventArgs e) => PortEdit_PortDeleting(sender, e);

        private void ResetItemsSourceState() => ChangeColumnStatus();

        /// <summary>
        /// A button that takes the focus closes the open editor; otherwise the grid takes the focus back.
        /// </summary>
        private void UpdateEditorFocusState(bool closeEditor = false)
        {
            if (closeEditor)
                tvTableView.CloseEditor();
            else
                gcGridControl.Focus();
        }

        private bool ShouldFocusPortColumn(GridColumn column, int rowHandle) => IsDisabledCell(column, rowHandle);

        /// <summary>
        /// The sync id of the next row when it is already linked, so linking to it again is asked first.
        /// </summary>
        private string? GetLinkSlotId(VoyagePortItem? focusedItem, VoyagePortItem? nextItem) =>
            focusedItem != null && nextItem != null && nextItem.IsLinked ? nextItem.SyncId : null;

        private bool ConfirmLink(string slotId) => DialogService.Ask(string.Format(PortControleResources.PortLinkConfirm, slotId), Window.GetWindow(this));

        private WorkbookVM? GetOperationVM() => Window.GetWindow(this)?.DataContext as WorkbookVM;

        private void Log(string message) => Trace.WriteLine(message, nameof(VoyagePortControl));

        /// <summary>
        /// Asks the question named <paramref name="messageKey" /> under <paramref name="caption" />; true for yes.
        /// </summary>
        private bool Invoke(string messageKey, string caption) => DialogService.Ask(messageKey, Window.GetWindow(this));

        internal sealed class PortItemHolder
        {
            public VoyagePortItem portItem;

            internal bool MatchesBoundPortItem(VoyagePortItem p) => p.SyncId == portItem.SyncId;
        }

        /// <summary>
        /// A supply or debunker row is a record of bunkering at the port.
        /// </summary>
        private static bool IsSupplyItemFlagged(Types.Bunker.PortSupplyItem item) => item != null;

        private static bool IsSupplyItemFlaggedAlt(Types.Bunker.PortSupplyItem item) => item != null;
    }
}
