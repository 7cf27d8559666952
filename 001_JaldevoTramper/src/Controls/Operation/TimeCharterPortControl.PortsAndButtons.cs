/*
 * Handles the events of the time-charter port grid: drag-and-drop and up/down moves, port editing,
 * grid buttons, laytime buttons, arrival and departure edits, row filtering and port linking. Most
 * handlers follow one path: they confirm with AppMessage.ShowQuestion where needed, invoke one of
 * the control's handler fields, then call tvTableView.RefreshData and ProcessFocusedRowMoveJob.
 * The first and last ports of ViewModel.GetRotation() get their own prompts unless the view model
 * is in test mode. The handlers share the grid's focused row handle and current column, along with
 * ViewModel.FocusedPortSyncId.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// TimeCharterPortControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterPortControl : UserControl
    {
        #region Drag&Drop 관련

        /// <summary>
        /// A row can be dragged only if it is a TimeCharterPortItem, the view model allows the drag
        /// and it is not an idle additional port; any other object gives false.
        /// </summary>
        private bool CanDragDrop(object row) => row is TimeCharterPortItem dragRow && ViewModel.CanDrag(dragRow) && dragRow.IsIdleAdditionalPort() == false;

        private void GridDragDropManager_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
        {
            // The drop is marked handled so the grid does not move the row itself; it becomes the
            // same move the up/down buttons make, sent through focusedRowMoveHandler.
            RaiseFocusedRowMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // Row handles are turned into source-list indices because FocusedRowMoveEventArgs
            // carries list positions, not visual handles.
            var focusedRowIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            var newRowIndex = gcGridControl.GetListIndexByRowHandle(newRowHandle);
            bool mustNotifyHandlers = false;

            // When the target is the same list index, nothing happens: no event, no focus change
            // and no flush.
            if (focusedRowIndex != newRowIndex)
            {
                try
                {
                    focusedRowMoveHandler?.Invoke(this, new FocusedRowMoveEventArgs(focusedRowIndex, newRowIndex));

                    // This is set only after the handler returns without throwing. If the handler
                    // throws, focus stays on the old row, but the finally block still unlocks and
                    // flushes.
                    mustNotifyHandlers = true;
                }
                finally
                {
                    // The focus change is made while data-source updates are locked. The unlock
                    // and FlushTimeCharterPortItems run whether or not the handler succeeded.
                    gcGridControl.LockUpdateDataSource();

                    if (mustNotifyHandlers == true)
                        tvTableView.FocusedRowHandle = newRowHandle;

                    gcGridControl.UnlockUpdateDataSource();

                    FlushTimeCharterPortItems(TimeCharterPortItems);
                }
            }
        }

        #endregion

        #region PortEdit관련

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // Opens the dropdown as soon as the editor activates, so entering the cell shows the
            // list without another click.
            if (sender is PopupBaseEdit editor)
                editor.ShowPopup();
        }

        private void RotationType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After the rotation type is picked, the current column moves to the port column, so
            // the next edit lands on the port.
            if (Equals(gcGridControl.CurrentColumn, gcRotationType))
                gcGridControl.CurrentColumn = gcPort;
        }

        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            ChangeFocusedPortSyncId();
        }

        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ViewModel == null) return;
            ViewModel.FocusedPortSyncId = null;
        }

        private void ChangeFocusedPortSyncId()
        {
            if (ViewModel == null) return;
            // If ViewModel is null or the grid is not loaded, FocusedPortSyncId is left unchanged.
            if (!gcGridControl.IsLoaded) return;

            // The sync id is published only while the port column is current; any other column
            // clears it to null.
            var focusedPortSyncId = Equals(gcGridControl.CurrentColumn, gcPort) ? (string)GetColumnValue(gcPortSyncId) : null;

            ViewModel.FocusedPortSyncId = focusedPortSyncId;
        }

        private void RaisePortChanged(object value, EventArgs e)
        {
            // Order matters: the port value is stored before pcTimeClickHandler runs and before
            // the view is refreshed and the row-move job is processed.
            UpdatePortValue(value);
            pcTimeClickHandler?.Invoke(this, e);
            tvTableView.RefreshData();
            ProcessFocusedRowMoveJob();

            if (value == null)
                ViewModel.FocusedPortSyncId = null;
        }

        private void ProcessPortChanging(object oldValue, object newValue)
        {
            EditValueChangingEventArgs changingArgs = new EditValueChangingEventArgs(oldValue, newValue);
            // OnBeforePortChanging can cancel by setting Handled. RaisePortChanged reads NewValue
            // from the args after this call, not the original newValue.
            OnBeforePortChanging(changingArgs);

            if (changingArgs.Handled == false)
                RaisePortChanged(changingArgs.NewValue, changingArgs);
        }

        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            // CurrentItem is cast directly, so the current row is expected to be a
            // TimeCharterPortItem. Deleting is carried out as a change to a null port.
            TimeCharterPortItem changingRow = (TimeCharterPortItem)gcGridControl.CurrentItem;

            if (changingRow.Port != null)
            {
                tvTableView.RefreshData();

                if (AppMessage.ShowQuestion(this, GetPortDeleteMsg(changingRow)) == true)
                    ProcessPortChanging(changingRow.Port, null);
            }
        }

        /// <summary>
        /// 선택한 항차정보에 따른 묻기 메시지
        /// </summary>
        private string GetPortDeleteMsg(TimeCharterPortItem portItem)
        {
            string portName = portItem.Port.GetName();

            // The first-port check comes first, so a port that is both first and last gets
            // MS00092. In test mode both checks are skipped and MS00150 is used. Callers only call
            // this when Port is not null, since GetName is called on it.
            if(ViewModel.IsInTestMode() == false && portItem == ViewModel.GetRotation().FirstPort)
               return string.Format(AppStrings.MS00092, portName);

            if(ViewModel.IsInTestMode() == false && portItem == ViewModel.GetRotation().LastPort)
               return string.Format(AppStrings.MS00093, portName);
            else
               return string.Format(AppStrings.MS00150, portName);
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            tvTableView.RefreshData();
        }

        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // Here a current item that is not a port item is ignored rather than cast.
            TimeCharterPortItem changingRow = gcGridControl.CurrentItem as TimeCharterPortItem;

            if (changingRow != null)
            {
                tvTableView.RefreshData();

                if (ViewModel.IsInTestMode() == false && changingRow == ViewModel.GetRotation().FirstPort)
                {
                    // If the user declines, the method returns before ProcessPortChanging, so the
                    // view model gets no change, although the view was already refreshed above.
                    if (AppMessage.ShowQuestion(this, AppStrings.MS00151) == true)
                        ProcessPortChanging(e.OldValue, e.NewValue);
                    else
                        return;
                }
                else if (ViewModel.IsInTestMode() == false && changingRow == ViewModel.GetRotation().LastPort)
                {
                    if (AppMessage.ShowQuestion(this, AppStrings.MS00152) == true)
                        ProcessPortChanging(e.OldValue, e.NewValue);
                    else
                        return;
                }
                else
                    ProcessPortChanging(e.OldValue, e.NewValue);
            }
        }

        /// <summary>
        /// Clearing always passes confirmation message MS00145.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e) => RaiseGridButtonEvent(clearClickHandler, e, AppStrings.MS00145);
        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            TimeCharterPortItem portItem = gcGridControl.CurrentItem as TimeCharterPortItem;

            if (portItem == null)
                return;

            // An add-port row that is not an idle additional port goes to the linked-range insert
            // handler with prompt MS00146. Every other row does a plain insert with no prompt.
            if (ViewModel.IsAddPortItem(portItem) && portItem.IsIdleAdditionalPort() == false)
            {
                RaiseGridButtonEvent(insertRowLinkedRangeClickHandler, e, AppStrings.MS00146);
                return;
            }

            RaiseGridButtonEvent(insertClickHandler, e, null);
        }
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            TimeCharterPortItem portItem = (TimeCharterPortItem)gcGridControl.CurrentItem;

            // The delete prompt is shown only when the row already has a port; an empty row is
            // removed without asking.
            string askMsg = portItem.Port != null ? GetPortDeleteMsg(portItem) : null;

            RaiseGridButtonEvent(removeClickHandler, e, askMsg);
        }
        
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, string askMsg = null)
        {
            // Declining the prompt unlocks the data source and returns without calling the
            // handler. The finally block below unlocks too, so both paths unlock.
            if (askMsg != null && AppMessage.ShowQuestion(this, askMsg) == false)
            {
                gcGridControl.UnlockUpdateDataSource();
                return;
            }
            
            try
            {
                // A null handler returns early, but the finally block still processes the move
                // job, restores the column and unlocks.
                if (handler == null) return;

                handler(this, e);
            }
            finally
            {
                ProcessFocusedRowMoveJob();

                // The current column goes back to the port column only if the focused row has a
                // port value.
                if (HasColumnValue(gcPort, tvTableView.FocusedRowHandle))
                    gcGridControl.CurrentColumn = gcPort;

                gcGridControl.UnlockUpdateDataSource();
            }
        }
        
        /// <summary>
        /// Moves the focused row one handle up; BtnMoveDown_Click uses one handle down. Both go
        /// through the same move path as drag-and-drop.
        /// </summary>
        private void BtnMoveUp_Click(object sender, RoutedEventArgs e) => RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e) => RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);

        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            getDistanceClickHandler?.Invoke(this, e);
        }

        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            toDistanceClickHandler?.Invoke(this, e);
        }

        #endregion

        #region 체선정보관련

        private void ComboBox_PopupClosed(object sender, ClosePopupEventArgs e) => RaiseLaytimeFlagChanged(false);

        private void CbTimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Changes are ignored until the combo box is loaded. Only a change from an existing
            // value raises timeTypeChanged, so the first assignment from null is not forwarded.
            if (cbTimeType.IsLoaded == false)
                return;

            if (e.OldValue != null)
                timeTypeChanged?.Invoke(this, e);
        }

        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e) => BtnClicked(moveUpClickHandler, e);

        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e) => BtnClicked(portConsumptionOptionClickHandler, e);

        private void BtnSpeedConsumptionOption_Click(object sender, RoutedEventArgs e) => BtnClicked(gridRowChangedHandler, e);

        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e) => BtnClicked(seaMarginClickHandler, e);
      
        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e) => BtnClicked(idleMarginClickHandler, e);
        
        private void BtnEditTCOutSummary_Click(object sender, RoutedEventArgs e) => BtnClicked(editOutSummaryClickHandler, e);
        #endregion

        private void DateTimeEdit_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            switch (gcGridControl.CurrentColumn)
            {
                case var currentColumn when currentColumn == gcArrival:
                    // Arrival edits ask MS00153 unless in test mode. Whether or not the date is
                    // recalculated, the editor is then reset to the view model's arrival for the
                    // focused port.
                    if (ViewModel.IsInTestMode() == true || AppMessage.ShowQuestion(this, AppStrings.MS00153) == true)
                    {
                        Result listDate = ViewModel.CalcDateForList(e.Time);
                        if (!listDate.IsSuccess)
                            AppMessage.ShowError(this, listDate);
                    }

                    // ElementAtOrDefault yields null when FocusedPortIndex is out of range, so the
                    // editor gets a null value instead of an exception.
                    e.UpdateEditorValue(((IEnumerable<TimeCharterPortItem>)this.ViewModel.GetRotation().Ports).ElementAtOrDefault(ViewModel.FocusedPortIndex)?.Arrival);
                    break;
                case var currentColumn when currentColumn == gcDeparture:
                    // Departure edits are applied without a prompt; only a failed Result is shown.
                    Result plusDate = ViewModel.PlusDateForList(e.Time);
                    if (!plusDate.IsSuccess)
                        AppMessage.ShowError(this, plusDate);

                    e.UpdateEditorValue(((IEnumerable<TimeCharterPortItem>)this.ViewModel.GetRotation().Ports).ElementAtOrDefault(ViewModel.FocusedPortIndex)?.Departure);
                    break;
            }
        }
        private void GcGridControl_CustomRowFilter(object sender, DevExpress.Xpf.Grid.RowFilterEventArgs e)
        {
            TimeCharterPortItem row = (TimeCharterPortItem)gcGridControl.GetRowByListIndex(e.ListSourceRowIndex);

            if (row is null) return;

            // Add-port placeholder rows are hidden. Idle additional ports are marked handled
            // without setting Visible. All other rows fall through to the grid's normal filtering.
            if (row.IsAddPortItem() == true)
            {
                e.Visible = false;
                e.Handled = true;
            }
            if (row.IsIdleAdditionalPort() == true)
            {
                e.Handled = true;
            }
        }
        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            // startPortLinkHandler runs before the prompt, so it fires even if the user then
            // cancels. linkConfirmed and the later steps run only after a yes, or when there is no
            // message.
            startPortLinkHandler?.Invoke(this, e);

            var focusedPortItem = (TimeCharterPortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle);
            // The link is checked between the focused row and the row one handle below it.
            var nextPortItem = (TimeCharterPortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle + 1);

            string askMsg = GetLaytimeButtonMsg(focusedPortItem, nextPortItem);

            if (askMsg != null && AppMessage.ShowQuestion(this, askMsg) == false)
                return;

            linkConfirmed?.Invoke(this, e);
            tvTableView.RefreshData();
            ProcessFocusedRowMoveJob();
            portLinkedChangedHandler?.Invoke(this, e);
        }
    }
}
