/*
 * Handles the user actions of a port grid for cargo relet estimation: deleting and changing ports,
 * linking and unlinking neighbouring rows, the clear, append, insert and remove buttons, moving
 * rows by button or drag and drop, tooltip rebinding, date edits and sizing a port highlight
 * border. Most handlers read the focused row of gcGridControl, ask for confirmation where a
 * message applies, then raise an event or delegate and leave the actual data change to its
 * subscribers. Afterwards they refresh the grid and return focus to it so the new row state shows.
 * The rowHeight field is written when the view is resized and read by ShowPortHighlight.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            var portItem = (CargoReletPortItem)gcGridControl.GetFocusedRow();
            var port = portItem.GetPortItem();

            // A focused row with no port item has nothing to delete, so no dialog is shown and no
            // events are raised.
            if (port == null)
                return;

            // The cell editor is closed first so no in-cell edit stays open behind the modal
            // confirmation box.
            tvTableView.HideEditor();
            if (!MessageBoxUtil.IsMessageBoxOkBtnClick(this, GetPortDeleteMsg(portItem)))
                return;

            // The deleting handler runs first, then RaisePortChanged with null reports that the
            // row no longer has a port.
            portDeletingHandler?.Invoke(this, e);
            RaisePortChanged(null, e);
        }

        private string GetPortDeleteMsg(CargoReletPortItem portItem)
        {
            var portName = portItem.GetPortItem().GetDisplayString();
            // The wording depends on IsAmount; nameof yields the literal text "Amount" for the
            // amount case.
            return portItem.IsAmount()
                ? $"Do you really want to remove the {nameof(CargoReletPortItem.Amount)} '{portName}'?"
                : $"Do you really want to remove the port '{portName}'?";
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
            => tvTableView.HideEditor();

        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // The change is first offered as a cancelable changing event, and it is announced as
            // changed only if no listener sets IsCancel.
            var ce = new EditValueChangingEventArgs(e.OldValue, e.NewValue);
            RaisePortChanging(ce);
            if (ce.IsCancel)
                return;
            RaisePortChanged(e.NewValue, e);
        }

        private void BtnLinkContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            if (button == null)
                return;
            // Only a button whose Tag is a PortLinkContextButton opens a menu; any other sender or
            // tag does nothing.
            if (button.Tag is PortLinkContextButton btn)
                btn.ShowContextMenu(ContextMenuOwner);
        }

        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            // Without a parent id the link is refused with a warning, and none of the link
            // delegates is raised.
            if (string.IsNullOrEmpty(ViewModel.ParentId))
            {
                MessageBoxUtil.ShowWarning(this, "PortData is missing.");
                return;
            }

            // The start delegate fires before the risk question, so it has already run even when
            // the user then declines and portLinkClickHandler is skipped.
            startPortLinkHandler?.Invoke(this, e);
            // The linked pair is the focused row and the one below it, so the risk check runs on
            // the row at handle + 1; on the last row there is none and no question is asked.
            var portItem = (CargoReletPortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle + 1);
            if (portItem != null && GetLinkAskMsg(portItem) is string askMsg)
            {
                if (!MessageBoxUtil.IsMessageBoxOkBtnClick(this, askMsg))
                    return;
            }
            portLinkClickHandler?.Invoke(this, e);

            tvTableView.HideEditor();
            gcGridControl.RefreshData();
            OperationCompleted?.Invoke(this, e);
        }

        private string GetLinkAskMsg(CargoReletPortItem subLinked)
        {
            // Checks are gathered in two groups, and each non-empty group is appended as
            // tab-indented bullet lines. If only the day difference is over 2, errors becomes
            // "\n\t- Will have multiple days...\n", which is then wrapped in the NOTE text.
            var infoSb = new List<string>();
            string errors = null;

            // The row's port and ECA distances are compared with the values from its linked port;
            // any mismatch adds the quantity note.
            if (subLinked.GetPortDistance() != subLinked.GetLinkedPortDistance()
                || subLinked.GetEcaDistance() != subLinked.GetLinkedEcaDistance())
                infoSb.Add("Quantity different to Total Cargoes");

            if (subLinked.GetDayDifference() > 2)
                infoSb.Add($"Will have multiple days arrival datetime using alphabet as mode estimate.");

            if (subLinked.GetPreviousPort().GetQuantity().HasValue)
                infoSb.Add($"Load/Disch(Mt) of previous port is not Null, Please set Mt to both Load/Disch of previous port.");

            if (subLinked.GetCurrentPort().GetQuantity().HasValue)
                infoSb.Add($"Load/Disch(Mt) of current port is not Null, Please set Mt to both Load/Disch of current port.");

            if (subLinked.GetPreviousPort().GetArrivalValue().HasValue
                || subLinked.GetPreviousPort().GetDepartureValue().HasValue)
                infoSb.Add("Arrival and Departure (dd/MM/yyyy) of previous port are not exists, Please Set both text.");

            if (subLinked.GetCurrentPort().GetArrivalValue().HasValue
                || subLinked.GetCurrentPort().GetDepartureValue().HasValue)
                infoSb.Add("Arrival and Departure (dd/MM/yyyy) of current port are not exists, Please Set both text.");

            // errors starts as null, and string.Concat treats null as empty, so the first group
            // needs no special case.
            if (infoSb.Count > 0)
                errors = string.Concat(errors, "\n\t- ", string.Join("\n\t- ", infoSb), "\n");
            // The list is emptied so the second group does not repeat the lines of the first.
            infoSb.Clear();

            if (subLinked.GetCurrentPort().GetDepartureDays() > 2
                || subLinked.GetCurrentPort().GetArrivalDays() > 2)
                infoSb.Add("Board Departure (dd/) is not Null, Please use Datetime (dd/MM) and Datetime (dd/MM/yyyy)");

            if (infoSb.Count > 0)
                errors = string.Concat(errors, "\n\t- ", string.Join("\n\t- ", infoSb), "\n");
            // Null means no check fired, and the callers then link or unlink without asking.
            if (errors is null)
                return null;
            return string.Format("(This action may result any risk after link successfully and won't check again because user intervened on their own) ~NOTE: {0}", errors);
        }

        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            var portItem = (CargoReletPortItem)gcGridControl.GetFocusedRow();
            if (GetUnlinkAskMsg(portItem) is string askMsg)
            {
                if (!MessageBoxUtil.IsMessageBoxOkBtnClick(this, askMsg))
                    return;
            }
            portUnlinkClickHandler?.Invoke(this, e);

            tvTableView.HideEditor();
            gcGridControl.RefreshData();
            OperationCompleted?.Invoke(this, e);
        }

        private string GetUnlinkAskMsg(CargoReletPortItem portItem)
        {
            var infoSb = new List<string>();
            string errors = null;

            // Same pattern as the link message but with one group and bullets without a tab.
            if (portItem.GetPreviousPort().GetQuantity().HasValue)
                infoSb.Add("Total, Loaded(Mt) of current port isn't empty, Please Delete all text.");

            if (portItem.GetCurrentPort().GetQuantity().HasValue)
                infoSb.Add("Remaining(Mt) of current port isn't empty, Please Delete all text.");

            if (infoSb.Count > 0)
                errors = string.Concat(errors, "\n- ", string.Join("\n- ", infoSb), "\n");
            if (errors is null)
                return null;
            return string.Format("(This action may result any risk after unlink successfully and won't check again because user intervened on their own) \nNOTE: {0}", errors);
        }

        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var item = (CargoReletPortItem)gcGridControl.GetRowByListIndex(e.ListSourceRowIndex);
            // Rows with HasLinked set are hidden, and Handled tells the grid to use this result
            // instead of its own filter.
            e.Visible = !item.HasLinked;
            e.Handled = true;
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
            => RaiseGridButtonEventAndKeepFocus(ClearRequested, e, "Do you want to remove all ports from the list?");

        private void BtnAppend_Click(object sender, RoutedEventArgs e)
            => RaiseGridButtonEventAndKeepFocus(AppendClick, e);

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
            => RaiseGridButtonEventAndKeepFocus(InsertClick, e);

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            var focusedRow = (CargoReletPortItem)gcGridControl.GetFocusedRow();
            // Only removable rows get a confirmation; for other rows RemoveClick is raised without
            // a question.
            var askMsg = focusedRow.IsRemovable() ? GetPortDeleteMsg(focusedRow) : null;
            RaiseGridButtonEventAndKeepFocus(RemoveClick, e, askMsg);
        }

        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, string askMsg = null, Action<CargoReletPortItem> postEventAction = null)
        {
            // A declined confirmation returns before anything else, so neither the handler nor the
            // refresh runs.
            if (askMsg != null && !MessageBoxUtil.IsMessageBoxOkBtnClick(this, askMsg))
                return;
            try
            {
                // The focused row and current column are captured before the handler runs, because
                // the handler may change the rows. postEventAction receives this captured item.
                var portItem = (CargoReletPortItem)gcGridControl.GetFocusedRow();
                var currentField = (GridColumn)gcGridControl.CurrentColumn;

                handler?.Invoke(this, e);
                postEventAction?.Invoke(portItem);
                // The previous column is kept if it is still editable on the newly focused row;
                // otherwise the cursor falls back to the port column.
                gcGridControl.CurrentColumn = IsColumnEditable(currentField, tvTableView.FocusedRowHandle)
                    ? currentField : gcPort;
            }
            finally
            {
                // Refresh and focus run in finally, so the grid is redrawn and focused even if a
                // handler throws.
                gcGridControl.RefreshData();
                gcGridControl.Focus();
            }
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
            => RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
            => RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);

        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // Row handles are turned into list indices for the event. If both map to the same
            // index, nothing moves, and nothing is refreshed.
            int oldIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            int newIndex = gcGridControl.GetListIndexByRowHandle(newRowHandle);
            if (oldIndex == newIndex)
                return;

            bool isMove = false;
            try
            {
                FocusedRowMoved?.Invoke(this, new FocusedRowMoveEventArgs(oldIndex, newIndex));
                // isMove is set only when the event returns without throwing, so the focus moves
                // to the new handle only after a completed move.
                isMove = true;
            }
            finally
            {
                gcGridControl.RefreshData();
                if (isMove)
                    tvTableView.FocusedRowHandle = newRowHandle;
                gcGridControl.Focus();
                // Button states are recomputed after each move attempt, because the focused row
                // may now be first or last.
                UpdateButtonStates(FocusedPortItem);
            }
        }

        private void GridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
            => e.CanStartDrag = CanDragDrop(e.SourceRowHandle);

        private void GridDragDropManager_DragOver(object sender, GridDragOverEventArgs e)
        {
            e.AllowDrop = CanDragDrop(e.TargetRowHandle);
            e.Handled = true;
        }

        private bool CanDragDrop(int rowHandle)
            => rowHandle != 0 && rowHandle != gcGridControl.VisibleRowCount - 1;

        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // A drop reuses the button move logic with the target row handle as the new position.
            RaiseFocusedRowMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void PortCellTooltip_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender as TextBlock is not TextBlock toolTipControl)
                return;

            //When Datatemplate contains with multiple Bindings, it should re-Binding to the parent's data. 
            BindingOperations.GetMultiBindingExpression(toolTipControl, TextBlock.TextProperty)?.UpdateTarget();
            // Visibility is updated as well as the text, since both come from multi-bindings on
            // the tooltip.
            BindingOperations.GetMultiBindingExpression(toolTipControl, VisibilityProperty)?.UpdateTarget();
        }

        private void DateTimeEdit_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // The new date goes to arrival or departure depending on the current column; other
            // columns ignore the change.
            switch (gcGridControl.CurrentColumn)
            {
                case var a when a == gcArrival: ViewModel.SetArrival(e.NewValue); break;
                case var a when a == gcDeparture: ViewModel.SetDeparture(e.NewValue); break;
            }
        }

        private void BtnToOperation_Click(object sender, RoutedEventArgs e)
            => toOperationClickHandler?.Invoke(this, e);

        public void ShowPortHighlight(bool isShow)
        {
            bdPort.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;

            // The height is the view height minus four rows plus 9, or 2 when hidden. With
            // ActualHeight 300 and rowHeight 25 this gives 300 - 100 + 9 = 209.
            bdPort.Height = isShow ? (tvTableView.ActualHeight - rowHeight * 4) + 9 : 2; //magic numbers determine the suitable size!
        }

        private void CbeRotationType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var edit = (PortSectionRotationTypeComboBoxEdit)sender;
            // Only changes made while the editor has keyboard focus are checked; changes made in
            // code pass unchallenged.
            if (!edit.IsKeyboardFocusWithin)
                return;

            var oldValue = e.OldValue as PortRotationType?;
            var newValue = e.NewValue as PortRotationType?;
            // The change is cancelled only when the focused row has a port, the old value was set,
            // the new value is null and SaveMessageBoxDialogShow returns false; every other case
            // returns and lets the change through.
            if (gcGridControl.GetFocusedRowCellValue(gcPort) == null
                || !oldValue.HasValue || newValue.HasValue
                || this.SaveMessageBoxDialogShow("Do you want to change the {0}?", "rotation type"))
                return;
            tvTableView.HideEditor();
            e.IsCancel = true;
            e.Handled = true;
        }

        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
            => rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 2);
    }
}
