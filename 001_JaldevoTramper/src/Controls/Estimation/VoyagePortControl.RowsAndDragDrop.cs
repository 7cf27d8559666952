/*
 * Handles row-level interaction for a voyage port grid: it registers the FocusedPortSyncId
 * dependency property, passes distance, operation and row-move actions to handler fields, and then
 * puts focus back on the grid. Drag-and-drop is allowed only on rows between the first and last
 * visible rows. A finished drop becomes a move request that carries the old and new visible
 * indexes. Row height is recomputed on each table view resize and reused to place the port
 * highlight border.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Data;
using Jaldevo.Tramper.Dialogs;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Utility;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyagePortControl : UserControl
	{
        #region DependencyProperty

        static VoyagePortControl()
        {
            // The property defaults to null, and FocusedPortSyncIdChanged runs on every value
            // change.
            FocusedPortSyncIdProperty = DependencyProperty.Register(
                "FocusedPortSyncId", typeof(string), typeof(VoyagePortControl), new PropertyMetadata(null, FocusedPortSyncIdChanged));
        }

        #endregion


        #region GridControl Event

        /// <summary>
        /// The grid runs the handler and then the optional postEventAction, which receives the row
        /// that was current before the handler ran; focus is restored in the finally block even if
        /// either one throws.
        /// </summary>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e,
            Action<VoyagePortItem> postEventAction = null)
        {
            try
            {
                // Row and column are captured before the handler runs, because the handler may
                // change the grid's current cell.
                var selectedRow = (VoyagePortItem) gcGridControl.CurrentItem;
                var selectedColumn = (GridColumn) gcGridControl.CurrentColumn;
                handler?.Invoke(this, e);
                postEventAction?.Invoke(selectedRow);
                // If the old column is unavailable for the focused row, focus falls back to the
                // port column.
                gcGridControl.CurrentColumn = IsColumnUnavailable(selectedColumn, tvTableView.FocusedRowHandle) ? gcPort : selectedColumn;
            }
            finally
            {
                //编辑测距事件后，表格焦点需要回归到rowData上，不移动到行开始
                //若不清空GridControl.CurrentItem，客户首次点击单元格保存页面后点击距离键，表格焦点会跳回所选行首单元格，第二次点击并不会
                gcGridControl.CurrentItem = null;
                gcGridControl.Focus();
            }
        }

        /// <summary>
        /// Reads the given column in the focused row and returns its string form, or null when the
        /// cell is null.
        /// </summary>
        private string GetSyncIdValue(GridColumn syncIdColumn)
        {
            var value = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);
            if (value == null) return null;
            return value.ToString();
        }

        private bool IsValidRowHandle(int rowHandle)
        {
            // Valid handles run from 0 to VisibleRowCount minus one; with 4 visible rows, 0 to 3
            // pass and -1 fails.
            if (rowHandle >= 0) return rowHandle < gcGridControl.VisibleRowCount;
            return false;
        }

        #endregion

        #region GridRowData Event

        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            getDistanceClickHandler?.Invoke(this, e);
        }

        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            distanceClickHandler?.Invoke(this, e);
        }

        #endregion

        #region GridDragDropEvent

        /// <summary>
        /// The same rule decides whether a drag may start and whether a row accepts a drop.
        /// </summary>
        private void GridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
        {
            e.CanStartDrag = CanDragDrop(e.RowHandle, e.Row);
        }

        private void GridDragDropManager_DragOver(object sender, GridDragOverEventArgs e)
        {
            e.AllowDrop = CanDragDrop(e.TargetRowHandle, e.TargetRow);
            e.Handled = true;
        }

        /// <summary>
        /// With 5 visible rows, only handles 1 to 3 can be dragged or dropped onto, so the first
        /// and last rows stay fixed; a row that is not a VoyagePortItem is always refused.
        /// </summary>
        private bool CanDragDrop(int rowHandle, object row)
        {
            switch (row)
            {
                case VoyagePortItem _ when rowHandle == 0:
                    return false;

                case VoyagePortItem _:
                    return rowHandle != gcGridControl.VisibleRowCount - 1;

                default:
                    return false;
            }
        }

        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // The event is marked handled, and the reorder is left to the focusedRowMoveHandler
            // subscriber.
            RaiseFocusedRowMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void RaiseFocusedRowMove(int newRowHandle)
        {
            var selectedItemRowHandle = gcGridControl.GetRowVisibleIndexByHandle(tvTableView.FocusedRowHandle);
            var newItemRowHandle = 0;

            // If the focused row is at visible index 0, the method returns before the handler runs
            // and nothing moves.
            if (selectedItemRowHandle == newItemRowHandle)
            {
                return;
            }

            newItemRowHandle = gcGridControl.GetRowVisibleIndexByHandle(newRowHandle);
            var isHandled = false;

            try
            {
                // Focus moves to the target row only if the handler returns without throwing; the
                // finally block still clears the current item, refocuses the grid and resyncs
                // FocusedPortSyncId.
                focusedRowMoveHandler?.Invoke(this, new EventArgs<int>(selectedItemRowHandle, newItemRowHandle));
                isHandled = true;
            }
            finally
            {
                gcGridControl.CurrentItem = null;
                if (isHandled)
                {
                    tvTableView.FocusedRowHandle = newRowHandle;
                }

                gcGridControl.Focus();
                FocusedPortSyncId = CurrentPortSyncId;
            }
        }
        #endregion

        private void DateTimeEdit_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Only the arrival and departure columns notify the host, and each passes the date
            // held before the change.
            if ((GridColumn)gcGridControl.CurrentColumn == gcArrival) ViewHost.OnArrivalDateChanged(e.OlderDate);
            if ((GridColumn)gcGridControl.CurrentColumn == gcDeparture) ViewHost.OnDepartureDateChanged(e.OlderDate);
        }

        private void BtnToOperation_Click(object sender, RoutedEventArgs e)
        {
            operationClickHandler?.Invoke(this, e);
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBlock;
            if (tb == null) return;
            // Refreshes the text multi-binding once the TextBlock loads, so it shows current
            // values right away.
            var expression = BindingOperations.GetMultiBindingExpression(tb, TextBlock.TextProperty);
            expression?.UpdateTarget();
            //添加Visibility刷新，防止页面闪烁
            var visibilityExpression = BindingOperations.GetMultiBindingExpression(tb, VisibilityProperty);
            visibilityExpression?.UpdateTarget();
        }

        public void ShowPortHighlight(bool isShow)
        {
            bdPort.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;
            // When shown, the border sits one row height above the view's bottom edge, plus 9: a
            // 300 high view with 50 high rows gives 259. When hidden, it resets to 2.
            Canvas.SetTop(bdPort, isShow ? (tvTableView.ActualHeight - rowHeight) + 9 : 2);
        }

        private void CbeRotationType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var changingValue = ((PortSectionRotationTypeComboBoxEdit)sender).IsReadOnly;
            // Nothing is checked unless the combo box is read-only.
            if (!changingValue) return;
            var newValue = e.NewValue as PortRotationType?;
            var oldValue = e.OldValue as PortRotationType?;
            // The edit is cancelled only when the focused row holds an IPort, a value is set where
            // none existed, and the user declines the confirmation.
            if (!(gcGridControl.GetFocusedRowCellValue(gcPort) is IPort)
                || !newValue.HasValue
                || oldValue.HasValue
                || AskForConfirmation($"IDS_TRAMPER_VOYAGEPORTCONTROL_CBEROTATIONTYPE_EDITVALUECHANGING_ASKFORCONFIRMATION{nameof(VoyageController)}_{nameof(VoyageController.VoyagePortView_CbeRotationType_OnEditValueChanging)}_20241107"))
            {
                return;
            }

            e.IsCancel = true;
            tvTableView.HideEditor();
            e.Handled = true;
        }

        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Divides the height among the visible rows plus one more share; 300 high with 5 rows
            // gives 50.
            rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 1);
        }
    }
}
