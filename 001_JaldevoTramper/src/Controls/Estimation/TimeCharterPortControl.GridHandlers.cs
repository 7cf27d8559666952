/*
 * Event handlers for the time-charter port grid. They decide which cells can be edited, route
 * keys, drag-drop and move buttons, and run port edits and deletions as a cancellable
 * changing-then-changed sequence. Toolbar and cell buttons may ask for confirmation, raise the
 * matching handler, then refresh port state and put focus back on a sensible column. Arrival and
 * departure edits go through the ViewModel, and the stored value is written back into the editor.
 * The handlers share the grid's current column, the view's focused row handle and the ViewModel.
 */
using System.Windows;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using DevExpress.Xpf.LayoutControl;
using Jaldevo.App.Controls;
using Jaldevo.App.Utility;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Interaction logic for TimeCharterPort.xaml
    /// </summary>
    public partial class TimeCharterPortControl : UserControl
    {
        /// <summary>
        /// The row handle is turned into a list index because PortPolicy.IsFixed works on list
        /// positions. A row that is not fixed is editable in every column. On a fixed row the
        /// port-consumption, speed-consumption and routing-point columns are locked, arrival and
        /// departure stay editable, and any other column is decided by CanEditCell. For example, a
        /// fixed row with the arrival column returns true.
        /// </summary>
        private bool IsEditableCell(GridColumn column, int rowHandle)
        {
            var listIndex = gcGridControl.GetListIndexByRowHandle(rowHandle);
            if (!PortPolicy.IsFixed(listIndex))
            {
                return true;
            }

            if (column == gcPortConsumptionOption)
            {
                return false;
            }
            else if (column == gcSpeedConsumptionOption)
            {
                return false;
            }
            else if (column == gcRoutingPoint)
            {
                return false;
            }
            else if (column == gcArrival || column == gcDeparture)
            {
                return true;
            }

            return CanEditCell(column, rowHandle);
        }

        /// <summary>
        /// The column and row are read before the handler runs, because the handler may move focus
        /// or change the rows. PostEditor commits the value being typed so the handler sees it.
        /// Afterwards the cursor goes back to the original column if CanEditCell still allows it,
        /// otherwise to the port column.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            var column = (GridColumn)gcGridControl.CurrentColumn;
            var rowHandle = tvTableView.FocusedRowHandle;
            tvTableView.PostEditor();
            if (handler != null)
            {
                handler(this, e);
            }
            gcGridControl.CurrentColumn = CanEditCell(column, rowHandle) ? column : gcPort;
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Rows that are not TimeCharterPortItem are left to default styling. Background and
        /// foreground are delegated with the list index rather than the row handle.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gcGridControl.GetRow(e.RowHandle) as TimeCharterPortItem;
            if (item == null)
            {
                return;
            }
            var listIndex = gcGridControl.GetListIndexByRowHandle(e.RowHandle);
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                ApplyCellBackground(listIndex, item, e);
            }
            else if (e.Property == System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                ApplyCellForeground(listIndex, item, e);
            }
            // Handled is set for every property that reaches here, including ones that are neither
            // background nor foreground.
            e.Handled = true;
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                HandleEditKey(sender, e);
            }
            else if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                HandleDeleteKey(sender, e);
            }
            else if (e.Key == Key.Enter)
            {
                HandleEnterKey(sender, e);
            }
            else if (e.Key == Key.Tab)
            {
                HandleTabKey(sender, e);
            }
            else if (e.Key == Key.Escape)
            {
                HandleEscapeKey(sender, e);
            }
            else if (e.Key == Key.Insert)
            {
                HandleInsertKey(sender, e);
            }
            else if (e.Key == Key.Space)
            {
                HandleSpaceKey(sender, e);
            }
            // Any key left unhandled, including keys with no case above, is passed on through
            // RaiseKeyDown together with the FocusChanged callback.
            if (!e.Handled)
            {
                tvTableView.RaiseKeyDown(e, this, FocusChanged);
            }
        }

        private void SetCurrentCellValue(object value)
        {
            gcGridControl.SetCurrentCellValue(gcGridControl.CurrentColumn, value);
        }

        private void GridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
        {
            e.CanStartDrag = CanDragDrop(e.Row);
        }

        private void GridDragDropManager_DragOver(object sender, GridDragOverEventArgs e)
        {
            e.AllowDrop = CanDragDrop(e.TargetRow);
            e.Handled = true;
        }

        /// <summary>
        /// Used both for the dragged row and for the drop target, so a fixed port can neither be
        /// moved nor have another row dropped onto it. A null or foreign row gives false.
        /// </summary>
        private bool CanDragDrop(object row)
        {
            var item = row as TimeCharterPortItem;
            return item != null && !PortPolicy.IsFixed(item);
        }

        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            RaiseFocusedRowMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // Despite its name, oldRowHandle holds a list index; both positions are compared as
            // list indexes. Dropping a row onto itself therefore does nothing.
            var oldRowHandle = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            var newRow = gcGridControl.GetListIndexByRowHandle(newRowHandle);
            if (oldRowHandle == newRow)
            {
                return;
            }
            // isSucceed stays false if the handler throws. The finally block still refreshes and
            // refocuses the grid but leaves the focused row where it was, and the exception goes
            // on up to the caller.
            var isSucceed = false;
            try
            {
                if (focusedRowMoveHandler != null)
                {
                    focusedRowMoveHandler(this, new MoveEventArgs(oldRowHandle, newRow));
                }
                isSucceed = true;
            }
            finally
            {
                gcGridControl.RefreshData();
                if (isSucceed)
                {
                    // Focus follows the moved row. For example, Move Up from handle 3 ends with
                    // handle 2 focused.
                    tvTableView.FocusedRowHandle = newRowHandle;
                }
                gcGridControl.Focus();
                // Grid state is captured and restored right away, after the refresh and focus
                // changes.
                RestoreGridState(CaptureGridState());
            }
        }

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            var editor = sender as PopupBaseEdit;
            if (editor == null)
            {
                return;
            }
            // The popup opens as soon as the editor is activated, so no second click is needed.
            editor.ShowPopup();
        }

        private void RotationType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcRotationType)
            {
                // Once the rotation-type popup closes, the cursor moves to the port column.
                gcGridControl.CurrentColumn = gcPort;
            }
        }


        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            ChangeFocusedPortSyncId();
        }

        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }
            ViewModel.SelectedItemData = null;
        }

        private void ChangeFocusedPortSyncId()
        {
            if (ViewModel == null)
            {
                return;
            }
            // Nothing is done before the grid is loaded.
            if (!gcGridControl.IsLoaded)
            {
                return;
            }
            // The sync id is published only while the port column is current; on any other column
            // it is cleared to null.
            var portSyncId = gcGridControl.CurrentColumn == gcPort ? GetCellStringValue(gcPortSyncId) : null;
            ViewModel.FocusedPortSyncId = portSyncId;
        }

        private void RaisePortChanged(object value, EventArgs e)
        {
            // Coordinates are updated before listeners run. The editor is then closed and port
            // state refreshed, so the grid shows the state after the handler.
            RaiseUpdateCoordinatesEventIfRequired(value);
            if (portChangedHandler != null)
            {
                portChangedHandler(this, e);
            }
            tvTableView.CloseEditor();
            RefreshPortState();

            // Clearing the port also clears the focused port sync id.
            if (value == null)
            {
                ViewModel.FocusedPortSyncId = null;
            }
        }

        private void ProcessPortChanging(object oldValue, object newValue)
        {
            // Listeners of RaisePortChanging can set Cancel to stop the change. NewValue is read
            // back from args, so the changed step gets whatever value the args hold after the
            // changing listeners have run.
            var args = new EditValueChangingEventArgs(oldValue, newValue);
            RaisePortChanging(args);
            if (!args.Cancel)
            {
                RaisePortChanged(args.NewValue, args);
            }
        }

        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            // A row with no PortFk has no port to delete, so no prompt appears.
            var portData = (TimeCharterPortItem)gcGridControl.CurrentItem;
            if (portData.PortFk == null)
            {
                return;
            }
            // The editor is closed before the question dialog opens.
            tvTableView.CloseEditor();
            if (ShowQue(GetPortDeleteMsg(portData)))
            {
                // FocusedPort is set first, then the deletion runs as a normal port change to
                // null, so it takes the same cancellable path as an edit.
                ViewModel.FocusedPort = portData;
                ProcessPortChanging(portData.PortFk, null);
            }
        }

        private string GetPortDeleteMsg(TimeCharterPortItem portItem)
        {
            var portName = GetPortNameText(portItem.PortFk);
            return string.Format(Properties.Resources.TWKMsg1318, portName);
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            tvTableView.CloseEditor();
        }

        private void PortEdit_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            ProcessPortChanging(e.OldValue, e.NewValue);
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(ClearClick, e, Properties.Resources.AskMsgOperationClear);
        }

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            var portData = gcGridControl.CurrentItem as TimeCharterPortItem;
            if (portData == null)
            {
                return;
            }
            // When PortPolicy allows the insert, the user is asked to confirm and
            // insertConfirmedHandler runs. Otherwise insertClickHandler runs with no prompt.
            if (PortPolicy.AllowInsert(portData))
            {
                RaiseGridButtonEventAndKeepFocus(insertConfirmedHandler, e, Properties.Resources.AskMsgOperationInsert);
            }
            else
            {
                RaiseGridButtonEventAndKeepFocus(insertClickHandler, e);
            }
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            var portData = (TimeCharterPortItem)gcGridControl.CurrentItem;
            // A null message means no prompt, so a row that cannot be deleted goes straight to
            // removeClickHandler.
            string askMsg = portData.AllowDelete() ? GetPortDeleteMsg(portData) : null;
            RaiseGridButtonEventAndKeepFocus(removeClickHandler, e, askMsg);
        }

        /// <summary>
        /// If the user declines, only focus is restored: no handler runs and nothing is refreshed.
        /// Once past the prompt, the finally block refreshes port state and refocuses the grid even
        /// when the handler is null or throws.
        /// </summary>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, string askMsg = null)
        {
            if (askMsg != null)
            {
                if (!ShowQue(askMsg))
                {
                    gcGridControl.Focus();
                    return;
                }
            }
            try
            {
                if (handler == null)
                {
                    return;
                }
                handler(this, e);
            }
            finally
            {
                RefreshPortState();
                // The cursor moves to the port column only if that cell is editable on the focused
                // row.
                if (CanEditCell(gcPort, tvTableView.FocusedRowHandle))
                {
                    gcGridControl.CurrentColumn = gcPort;
                }
                gcGridControl.Focus();
            }
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // Passes a row handle one above; RaiseFocusedRowMove turns both handles into list
            // indexes.
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);
        }

        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            if (GetDistanceClick != null)
            {
                GetDistanceClick(this, e);
            }
        }

        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            if (ToDistanceClick != null)
            {
                ToDistanceClick(this, e);
            }
        }

        private void ComboBox_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Passes false to CommitComboBoxValue.
            CommitComboBoxValue(false);
        }

        private void CbTimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The change made while the combo first loads, when OldValue is still null, is
            // ignored, so TimeTypeChanged fires only for real user changes.
            if (cbTimeType.IsLoaded && e.OldValue != null)
            {
                if (TimeTypeChanged == null)
                {
                    return;
                }
                TimeTypeChanged(this, e);
            }
        }

        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(portRoutingPointClickHandler, e);
        }

        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(portConsumptionOptionClickHandler, e);
        }

        private void BtnSpeedConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(speedConsumptionOptionClickHandler, e);
        }

        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(insertPortHandler, e);
        }

        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(idleMarginHandler, e);
        }

        private void BtnEditTCOutSummary_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(editOutSummaryHandler, e);
        }

        private void BtnToOperation_Click(object sender, RoutedEventArgs e)
        {
            if (ToOperationClick != null)
            {
                ToOperationClick(this, e);
            }
        }

        private void DateTimeEdit_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcArrival)
            {
                // An NG result is shown as an error, but the handler goes on either way. The
                // editor value is then replaced by the arrival actually stored on the selected
                // port, so rejected input goes back to the stored value. ElementAtOrDefault gives
                // null when SelectedItemIndex is out of range, which leaves the editor empty.
                var result = ViewModel.SetArrival(e.Value);
                if (result.NG)
                {
                    Error_ShowDialogMessageBox(this, result);
                }
                var args = e;
                var item = ViewModel.Estimation.TimeCharter.Ports.ElementAtOrDefault(ViewModel.SelectedItemIndex);
                args.Value = item?.Arrival;
            }
            else if (gcGridControl.CurrentColumn == gcDeparture)
            {
                // Same flow as arrival: set, report NG, then show the stored departure.
                var result = ViewModel.SetDeparture(e.Value);
                if (result.NG)
                {
                    Error_ShowDialogMessageBox(this, result);
                }
                var args = e;
                var item = ViewModel.Estimation.TimeCharter.Ports.ElementAtOrDefault(ViewModel.SelectedItemIndex);
                args.Value = item?.Departure;
            }
        }
        #region Show Highlight

        public void ShowPortHighlight(bool isShow)
        {
            bdPort.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;
            // When hidden, the border is collapsed and its width set to 2. When shown, it spans
            // the total column width less a fixed 57.
            bdPort.Width = isShow ? tvTableView.GetColumnTotalWidth() - 57 : 2;
        }
        #endregion
    }
}
