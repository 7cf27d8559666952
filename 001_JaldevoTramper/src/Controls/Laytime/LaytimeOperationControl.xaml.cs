/*
 * Code-behind for a WPF user control that edits one laytime operation. The control has a
 * statement-of-facts time table grid, a set of date editors, a totals grid and several dialog
 * buttons. The view model is always read from DataContext, and each handler hands user edits to it
 * to recalculate, then refreshes the grid so the new values show. In the grid, the first and last
 * visible rows are fixed and can't take focus. The calculated columns are shaded and can't take
 * focus. The Rate cell can be focused only on rows that have a To time and an hourly calculation.
 * Arrow, Enter and Delete keys are remapped so keyboard entry moves To → Count → Rate or Remark
 * without the mouse.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Dialogs;
using Jaldevo.Types;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Laytime;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Laytime;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeOperationControl : UserControl
    {
        /// <summary>
        /// Raised after focus moves to the load-rate editor; this control only forwards the click
        /// to whoever subscribes.
        /// </summary>
        public event EventHandler IsLumpsumQuantityClick;

        /// <summary>
        /// A direct cast. Any other DataContext type throws InvalidCastException, and a null
        /// DataContext yields null. Most handlers below call ViewModel without a null check.
        /// </summary>
        public LaytimeOperationVM ViewModel => ((LaytimeOperationVM)DataContext);

        /// <summary>
        /// Passed unchanged to PortSofImportTask when port SOF data is imported.
        /// </summary>
        public static readonly DependencyProperty OperationWorkbookProperty = DependencyProperty.Register(nameof(OperationWorkbook), typeof(OperationWorkbook), typeof(LaytimeOperationControl));

        public OperationWorkbook OperationWorkbook
        {
            get { return (OperationWorkbook)GetValue(OperationWorkbookProperty); }
            set { SetValue(OperationWorkbookProperty, value); }
        }

        /// <summary>
        /// Defaults to false. In this file it is checked only in GcGridControl_PreviewMouseDown,
        /// where true suppresses the guidance messages.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(LaytimeOperationControl));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Parsed once per instance from the hex colour constants and reused by SetCellBackground
        /// on every cell paint.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)AppData.BrushConverter.ConvertFromString(AppConst.BackgroundColorHex.BrushBlock);
        private readonly Brush calculatedBrush = (Brush)AppData.BrushConverter.ConvertFromString(AppConst.BackgroundColorHex.BrushCalculated);
        private readonly Brush invalidBrush = (Brush)AppData.BrushConverter.ConvertFromString(AppConst.BackgroundColorHex.BrushInvalid);

        public LaytimeOperationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter in the charter party panel moves focus to the next element. The event is marked
        /// handled so Enter does nothing else there.
        /// </summary>
        private void SpCharterParty_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    if (System.Windows.Input.Keyboard.FocusedElement is UIElement element)
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Focused and selected cells keep the grid's own highlight, so only unselected cell
        /// backgrounds are customised.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty && e.SelectionState != SelectionState.Focused && e.SelectionState != SelectionState.Selected)
            {
                // Background Color
                SetCellBackground(e);
            }
        }

        /// <summary>
        /// Precedence is fixed row, then invalid row, then blocked cell. The button column keeps
        /// its default look in fixed and invalid rows. gcButton is blocked, but it matches neither
        /// colour list below, so it stays unpainted there too.
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e)
        {
            if (IsFixedRow(e.RowHandle))
            {
                if (e.Column != gcButton)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }

                return;
            }

            if (IsInvalidRow(e.RowHandle))
            {
                if (e.Column != gcButton)
                {
                    e.Result = invalidBrush;
                    e.Handled = true;
                }

                return;
            }

            if (!IsBlockedCell(e.Column, e.RowHandle))
                return;

            // Calculated columns (allowed, used and saved D/H/M, month, date, weekday, From) get
            // the calculated colour. Columns not listed here or under gcRate are unblocked and
            // have already returned.
            if (e.Column == gcAllowedD || e.Column == gcAllowedH || e.Column == gcAllowedM || e.Column == gcUsedD || e.Column == gcUsedH || e.Column == gcUsedM || e.Column == gcSavedD || e.Column == gcSavedH || e.Column == gcSavedM || e.Column == gcMonth || e.Column == gcDate || e.Column == gcDateOfWeek || e.Column == gcFrom)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            // Rate is only blocked for some rows, per IsBlockedCell. Those rows show the blocked
            // colour instead of the calculated one.
            if (e.Column == gcRate)
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
        }

        /// <summary>
        /// The variable named handle holds a list index, and that index is what CanEdit receives.
        /// List index 0, and any negative index, is never reported invalid.
        /// </summary>
        private bool IsInvalidRow(int rowHandle)
        {
            var handle = gcGridControl.GetListIndexByRowHandle(rowHandle);

            if(handle > 0)
                return ViewModel.CanEdit(handle) == false;

            return false;
        }

        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeFocusable();
        }

        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeFocusable();
        }

        /// <summary>
        /// A negative focused handle leaves every column's focus setting as it was. Otherwise every
        /// column is recomputed, so on a fixed row no column can take focus.
        /// </summary>
        private void ChangeFocusable()
        {
            if (tvTableView.FocusedRowHandle < 0)
                return;

            foreach (var column in tvTableView.Columns)
                column.AllowFocus = !IsFixedRow(tvTableView.FocusedRowHandle) && !IsBlockedCell(column, tvTableView.FocusedRowHandle);
        }

        /// <summary>
        /// The calculated columns and the button column are blocked in every row. Columns not named
        /// here are never blocked.
        /// </summary>
        private bool IsBlockedCell(ColumnBase column, int rowHandle)
        {
            if(column == gcAllowedD || column == gcAllowedH || column == gcAllowedM || 
               column == gcUsedD || column == gcUsedH || column == gcUsedM || 
               column == gcSavedD || column == gcSavedH || column == gcSavedM ||
               column == gcMonth || column == gcDate || column == gcDateOfWeek || 
               column == gcFrom || column == gcButton)
                return true;

            if(column == gcRate)
            {
                // Rate is blocked when the row isn't a LaytimeOperationActualItem or has no
                // ToTime. It is also blocked when CalculatedIsInHour is false, so only hourly rows
                // with an end time accept a rate.
                var item = gcGridControl.GetRow(rowHandle) as LaytimeOperationActualItem;

                if (item == null)
                    return true;

                if (item.ToTime == null)
                    return true;

                return item.CalculatedIsInHour == false;
            }

            return false;
        }

        /// <summary>
        /// On fixed rows only the From text is blanked. On other rows, month and date text repeat
        /// only when they change from the previous visible row. For example, two rows at 10:00 and
        /// 15:00 on the same local day show the date once. Two null times compare equal, so their
        /// cells are blank too.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (IsFixedRow(e.RowHandle))
            {
                if (e.Column == gcFrom)
                    e.DisplayText = null;

                return;
            }

            var item = GetTimeTalbItem(e.RowHandle);
            var prevItem = GetPrevTimeTalbItem(e.RowHandle);
            var time = ViewModel?.GetLocalTime(item?.FromTime);
            var prevTime = ViewModel?.GetLocalTime(prevItem?.FromTime);

            if (e.Column == gcMonth)
            {
                if (time?.Year == prevTime?.Year && time?.Month == prevTime?.Month)
                    e.DisplayText = null;
            }
            else if (e.Column == gcDate || e.Column == gcDateOfWeek)
            {
                if (time?.Year == prevTime?.Year && time?.Month == prevTime?.Month && time?.Day == prevTime?.Day)
                    e.DisplayText = null;
            }
        }

        /// <summary>
        /// The first and last visible rows count as fixed. With VisibleRowCount 5, visible indexes
        /// 0 and 4 are fixed and 1 to 3 are data rows.
        /// </summary>
        private bool IsFixedRow(int rowHandle)
        {
            var index = gcGridControl.GetRowVisibleIndexByHandle(rowHandle);

            if(index != 0)
                return index == gcGridControl.VisibleRowCount - 1;

            return true;
        }

        /// <summary>
        /// Returns null for the first visible row, which has no predecessor.
        /// </summary>
        private LaytimeOperationActualItem GetPrevTimeTalbItem(int rowHandle)
        {
            var visibleIndex = gcGridControl.GetRowVisibleIndexByHandle(rowHandle);

            if (visibleIndex > 0)
            {
                var prevHandle = gcGridControl.GetRowHandleByVisibleIndex(visibleIndex - 1);

                return GetTimeTalbItem(prevHandle);
            }

            return null;
        }

        private LaytimeOperationActualItem GetTimeTalbItem(int rowHandle)
        {
            return gcGridControl.GetRow(rowHandle) as LaytimeOperationActualItem;
        }

        /// <summary>
        /// The focused row is made the grid's current item before AddItem runs. After the refresh,
        /// the current column becomes To so the next keystrokes go to an end time.
        /// </summary>
        private void BtnTimeTableAdd_Click(object sender, EventArgs e)
        {
            var focusRowHandle = tvTableView.FocusedRowHandle;

            gcGridControl.CurrentItem = gcGridControl.GetRow(focusRowHandle);
            ViewModel.AddItem();
            gcGridControl.RefreshData();
            gcGridControl.CurrentColumn = gcTo;
        }

        /// <summary>
        /// Same current-item step as adding, then RemoveItem and a refresh.
        /// </summary>
        private void BtnTimeTableDelete_Click(object sender, EventArgs e)
        {
            var focusRowHandle = tvTableView.FocusedRowHandle;

            gcGridControl.CurrentItem = gcGridControl.GetRow(focusRowHandle);
            ViewModel.RemoveItem();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Handles binding source updates bubbling from child editors. The switch ignores sender
        /// and routes only on e.OriginalSource through the when guards. The laytime phrase is
        /// re-notified after every update, including sources that match no case.
        /// </summary>
        private void UcLaytimeOperation_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            switch (sender)
            {
                case var _ when e.OriginalSource == gseDespatchRate:
                    ViewModel.CalculateDemurrageAmount();
                    break;
                case var _ when e.OriginalSource == gseLaytimeAllowed:
                case var _ when e.OriginalSource == gseVizDays:
                case var _ when e.OriginalSource == gseVizHours:
                case var _ when e.OriginalSource == gseVizMinutes:
                    ViewModel.CalculateVizCharterParty();
                    break;
                case var _ when e.OriginalSource == cbCpTerm:
                    ViewModel.CalculateLaytimeAllowed();
                    break;
            }

            ViewModel.NotifyLaytimePhrase();
        }

        /// <summary>
        /// Right, Left and Enter are routed to the helpers below. Unmatched keys pass through to
        /// the grid.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Right:
                    ProcessRightKey(e);
                    break;
                case Key.Left:
                    ProcessLeftKey(e);
                    break;
                case Key.Delete:
                case Key.Back:
                    {
                        // Delete and Back clear a cell only outside edit mode and only on a column
                        // that allows editing. Inside an editor they keep their normal text
                        // behaviour.
                        if (tvTableView.IsEditorActive ||
                            gcGridControl.CurrentColumn == null ||
                            gcGridControl.CurrentColumn.AllowEditing == DevExpress.Utils.DefaultBoolean.False)
                        {
                            break;
                        }

                        // Writing null and refreshing the row makes the cleared value show at
                        // once. Handling the key stops the grid from also acting on it.
                        gcGridControl.SetFocusedRowCellValue((GridColumn)gcGridControl.CurrentColumn, null);
                        gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
                        e.Handled = true;
                        break;
                    }
                case Key.Enter:
                    // Enter on Count with no open editor acts like Right, jumping to Rate or
                    // Remark.
                    if (gcGridControl.CurrentColumn == gcCount && tvTableView.ActiveEditor == null)
                        ProcessRightKey(e);
                    break;
            }
        }

        /// <summary>
        /// On Count, the cell value is read as a nullable bool. true jumps to Rate, while false or
        /// null jumps to Remark.
        /// </summary>
        private void ProcessRightKey(KeyEventArgs e)
        {
            var column = gcGridControl.CurrentColumn;

            switch (column)
            {
                case var _ when column == gcCount:
                    {
                        var isInHour = (bool?)gcGridControl.CurrentCellValue;

                        gcGridControl.CurrentColumn = isInHour.GetValueOrDefault() ? gcRate : gcRemark;
                        e.Handled = true;
                        return;
                    }

                // On Remark with no editor open, the grid just moves on. The key isn't marked
                // handled here.
                case var _ when column == gcRemark:
                    {
                        if (tvTableView.ActiveEditor == null)
                        {
                            tvTableView.MoveNextCell();
                            return;
                        }

                        if (tvTableView.ActiveEditor is not ComboBoxEdit ce)
                            return;

                        // The caret at the end of the combo text means Right leaves the cell.
                        // Fully selected text is instead collapsed to a caret at the end, and the
                        // key is consumed. Any other caret state is left to the editor.
                        if (ce.SelectionStart == ce.Text.Length)
                        {
                            tvTableView.MoveNextCell();
                            return;
                        }

                        if (string.IsNullOrEmpty(ce.Text) || ce.SelectedText != ce.Text)
                            return;

                        ce.Select(ce.Text.Length, 0);
                        e.Handled = true;
                        return;
                    }
            }
        }

        /// <summary>
        /// Left moves back from To only when no editor is open or a text editor's caret is at
        /// position 0. Otherwise the editor moves its caret.
        /// </summary>
        private void ProcessLeftKey(KeyEventArgs e)
        {
            var column = gcGridControl.CurrentColumn;

            switch (column)
            {
                case var _ when column == gcTo:
                    {
                        if (tvTableView.ActiveEditor != null && (tvTableView.ActiveEditor is not TextEdit te || te.SelectionStart != 0))
                            break;

                        tvTableView.MovePrevCell();
                        return;
                    }

                // Count always steps back to To, skipping editor handling.
                case var _ when column == gcCount:
                    {
                        gcGridControl.CurrentColumn = gcTo;
                        e.Handled = true;
                        return;
                    }

                case var _ when column == gcRemark:
                    {
                        if (tvTableView.ActiveEditor is not ComboBoxEdit ce || string.IsNullOrEmpty(ce.Text))
                            break;

                        // With text in the Remark combo, Left steps the caret back one position by
                        // hand. If the whole text is selected, the caret collapses to the start
                        // instead.
                        if (ce.SelectionStart > 0)
                        {
                            ce.Select(ce.SelectionStart - 1, 0);
                            e.Handled = true;
                            return;
                        }

                        if (ce.SelectedText == ce.Text)
                        {
                            ce.Select(0, 0);
                            e.Handled = true;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the drop-down as soon as the count editor activates, so a value can be picked at
        /// once.
        /// </summary>
        private void CountComboBox_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit ce)
                ce.ShowPopup();
        }

        /// <summary>
        /// Picking CountReversible moves to Rate; any other value, including null, moves to Remark.
        /// EditValue is cast to string.
        /// </summary>
        private void CountComboBox_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            gcGridControl.CurrentColumn = (string)e.EditValue == AppConst.Laytime.CountReversible ? gcRate : gcRemark;
        }

        /// <summary>
        /// Gives guidance when a grid click can't edit. Read-only mode stays silent, and a grid not
        /// in edit mode reports that for any click.
        /// </summary>
        private void GcGridControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (IsReadOnly)
                return;

            if (!tvTableView.AllowEditing)
            {
                this.ShowMessage(AppConst.Laytime.NotEditMode);
                return;
            }

            // Once Completed has a value, or the click is off the last visible row or on the
            // button column, no message is shown. Otherwise the user is told to use the add
            // button.
            if (dteCompleted.EditValue != null)
                return;

            if (tvTableView.GetRowHandleByMouseEventArgs(e) != gcGridControl.VisibleRowCount - 1)
                return;

            if (tvTableView.GetColumnByMouseEventArgs(e) == gcButton)
            {
                return;
            }

            this.ShowMessage(AppConst.Laytime.UseAddButton);
        }

        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Converts to a list index, and that index is what every view-model call here
            // receives.
            var rowHandle = gcGridControl.GetListIndexByRowHandle(e.RowHandle);

            switch (e)
            {
                case var _ when e.Column == gcTo:
                    {
                        var item = gcGridControl.GetRow(rowHandle) as LaytimeOperationActualItem;

                        if (item != null && item.ToTime != null)
                        {
                            // The typed To value is rebuilt relative to FromTime. For example, To
                            // = 0001-01-16 14:00 and next local From 09:00 gives 0001-01-16 05:00.
                            // Subtracting 0001-01-16 gives 5 hours, so ToTime becomes FromTime +
                            // 5h. Each day by which To's date passes the 16th adds 24 hours.
                            var toTime = item.ToTime.GetValueOrDefault();
                            var fromTime = ViewModel.GetNextLocalTime(item.FromTime).GetValueOrDefault();

                            var ts = toTime - fromTime.TimeOfDay - new DateTime(1, 1, 16);

                            item.ToTime = item.FromTime.GetValueOrDefault() + ts;
                        }

                        // A failed time validation moves the current column to From, clears the
                        // edited cell and shows the exception. The edit isn't kept.
                        try
                        {
                            ViewModel.ValidateTableItemTime(rowHandle);
                        }
                        catch (Exception ex)
                        {
                            gcGridControl.CurrentColumn = gcFrom;
                            gcGridControl.SetCellValue(rowHandle, e.Column, null);

                            AppProgram.ShowException(ex);
                        }

                        break;
                    }
                case var _ when e.Column == gcCount:
                    ViewModel.CalculateTableItemCount(rowHandle);
                    break;
                case var _ when e.Column == gcRate:
                    ViewModel.CalculateTableItemRate(rowHandle);
                    break;
            }
            
            // Totals are recalculated after every cell edit, whichever column changed, and the
            // grid is refreshed.
            ViewModel.CalculateLaytime();
            
            gcGridControl.RefreshData();

        }

        private void DteArrived_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Arrival is calculated with the editor's displayed UTC offset. Whether or not it
            // succeeds, the editor is reset to the stored arrival time, so rejected input reverts.
            var result = ViewModel.CalculateVessleArrived(dteArrived.EditValue as DateTime?, dteArrived.DisplayUtcOffset);

            if (!result.IsSucceed)
                this.ShowMessage(result);

            dteArrived.EditValue = ViewModel.LaytimeOperation.LaytimeOpSof.ArrivedDateTimeAtPort;

            // Pushes the offset binding back to the editor after the stored arrival replaces the
            // typed one.
            BindingOperations.GetBindingExpression(dteArrived, Jaldevo.App.Controls.UtcDateTimeEdit.DisplayUtcOffsetProperty).UpdateTarget();
            gcGridControl.RefreshData();
        }

        private void DteTendered_DateTimeChange(object sender, Jaldevo.App.Controls.DateTimeChangeEventArgs e)
        {
            // Writing the stored tendered time back into e.DateTime makes the editor show what the
            // view model kept, not necessarily what was typed.
            var result = ViewModel.CalculateVesselTendered(e.DateTime);

            if (!result.IsSucceed)
                this.ShowMessage(result);

            e.DateTime = ViewModel.LaytimeOperation.LaytimeOpSof.TenderedDateTimeAtPort;
            gcGridControl.RefreshData();
        }

        private void DteAccepted_DateTimeChange(object sender, Jaldevo.App.Controls.DateTimeChangeEventArgs e)
        {
            // Same flow as tendered, for the accepted time.
            var result = ViewModel.CalculateVesselAccepted(e.DateTime);

            if (!result.IsSucceed)
                this.ShowMessage(result);

            e.DateTime = ViewModel.LaytimeOperation.LaytimeOpSof.AcceptedDateTimeAtPort;
            gcGridControl.RefreshData();
        }

        private void DteCommenced_DateTimeChange(object sender, Jaldevo.App.Controls.DateTimeChangeEventArgs e)
        {
            // Same flow, for the commenced time.
            var result = ViewModel.CalculateCommenced(e.DateTime);

            if (!result.IsSucceed)
                this.ShowMessage(result);

            e.DateTime = ViewModel.LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort;
            gcGridControl.RefreshData();
        }

        private void DteCompleted_DateTimeChange(object sender, Jaldevo.App.Controls.DateTimeChangeEventArgs e)
        {
            // Same flow, for the completed time. A non-null completed value also silences the
            // last-row click message in PreviewMouseDown.
            var result = ViewModel.CalculateCompleted(e.DateTime);

            if (!result.IsSucceed)
                this.ShowMessage(result);

            e.DateTime = ViewModel.LaytimeOperation.LaytimeOpSof.CompletedDateTimeAtPort;
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Only IPort values trigger a recalculation, and focus then moves to the arrival editor.
        /// Deleting the port recalculates with null.
        /// </summary>
        private void PleArrivedPort_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue is IPort port)
            {
                ViewModel.CalculateSoaDetail(port);
                dteArrived.Focus();
            }
        }

        private void PleArrivedPort_PortDeleting(object sender, EventArgs e)
        {
            ViewModel.CalculateSoaDetail(null);
        }

        private void SbRemoveInvalid_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.RemoveInvalidItems();
        }

        private void BtnIsLumpsumQuantity_Click(object sender, RoutedEventArgs e)
        {
            gseLoadRateInCp.Focus();
            IsLumpsumQuantityClick?.Invoke(this, e);
        }

        /// <summary>
        /// Any sender other than rbDay selects Hour.
        /// </summary>
        private void RbTimeType_Click(object sender, RoutedEventArgs e)
        {
            var type = default(TimeUnitType);

            if (sender == rbDay)
                type = TimeUnitType.Day;
            else
                type = TimeUnitType.Hour;

            ViewModel.CalculateLaytimeAllowedTimeUnit(type);
        }

        /// <summary>
        /// Every background cell in the totals grid is shaded as blocked, whatever its selection
        /// state. A new brush is parsed on each call.
        /// </summary>
        private void TotalTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var property = e.Property;
            var background = TextBlock.BackgroundProperty;

            switch (property)
            {
                case var _ when property == background:
                    e.Result = (Brush)AppData.BrushConverter.ConvertFromString(AppConst.BackgroundColorHex.BrushBlock);
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Filling runs only if CanFillItems succeeds, otherwise its result is shown. Items are
        /// filled up to Completed when that is set. If not, the user picks a limit time, and
        /// cancelling fills nothing.
        /// </summary>
        private void SbFillItems_Click(object sender, RoutedEventArgs e)
        {
            var result = ViewModel.CanFillItems();

            if (result.IsSucceed)
            {
                AppProgram.CursorWait(ViewHelper.GetWindow(this), () =>
                {
                    var completed = ViewModel.LaytimeOperation.LaytimeOpSof.CompletedDateTimeAtPort;

                    if (completed.HasValue)
                    {
                        ViewModel.FillItems(ViewModel.LaytimeOperation.LaytimeOpSof.CompletedDateTimeAtPort.GetValueOrDefault());
                        return;
                    }

                    var dt = OpenFillTimeTableItemsLimitTime();

                    if (dt == null)
                        return;

                    ViewModel.FillItems(dt.Value);
                }, null);

                return;
            }

            this.ShowMessage(result);
        }

        /// <summary>
        /// The date dialog starts at the port's local current time, below the fill button. Any
        /// result other than true returns null.
        /// </summary>
        private DateTime? OpenFillTimeTableItemsLimitTime()
        {
            DateTimeDialog dateDialog = new()
            {
                Caption = LangResource.CurDateTime
            };

            dateDialog.Owner = Window.GetWindow(this);
            dateDialog.SetDateTime(ViewModel.LaytimeOperation.Port.LocalNow);

            dateDialog.StartPosition(ViewHelper.GetWindow(this).StartPosition(Jaldevo.App.Windows.WindowPositionType.Bottom, sbFillItems, new Point(sbFillItems.ActualWidth, sbFillItems.ActualHeight)));

            switch (dateDialog.ShowDialog())
            {
                case true:
                    return dateDialog.DateTime;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The selected rule is applied only when the dialog returns true.
        /// </summary>
        private void SbExcludingRule_Click(object sender, RoutedEventArgs e)
        {
            LaytimeExcludingRuleDialog dialog = new(ViewModel.LaytimeOperation, ViewHelper.GetWindow(this).StartPosition(Jaldevo.App.Windows.WindowPositionType.Right, SbExcludingRule, new Point(SbExcludingRule.ActualHeight + AppConst.Value.GapSize, AppConst.Value.GapSize)));

            switch (dialog.ShowDialog())
            {
                case true:

                    var rule = dialog.GetSelectLaytimeRule();
                    ViewModel.CalculateLaytimeAllowed(rule);

                    break;
            }
        }

        /// <summary>
        /// Import requires CanUsePortSof. The task is told whether items already exist. ImportAfter
        /// runs in the completion callback only if ViewHelper.IsOpened returns true for this window
        /// and the PortSofImport key.
        /// </summary>
        private void BtnImportPortSof_Click(object sender, RoutedEventArgs e)
        {
            var window = ViewHelper.GetWindow(this);

            if (!ViewModel.CanUsePortSof)
            {
                this.ShowMessage(AppConst.Laytime.NotFoundSoa);
                return;
            }

            var portSofImportTask = new PortSofImportTask(window.StartPosition(WindowStartupLocation.CenterOwner), ViewModel.LaytimeOperation, ViewModel.HasItems(), OperationWorkbook);

            portSofImportTask.Start(() =>
            {
                if (ViewHelper.IsOpened(window, AppConst.Laytime.PortSofImport))
                    ViewModel.ImportAfter();
            });
        }

        /// <summary>
        /// Clicking the demurrage text focuses that item's Remark cell and opens its editor. It
        /// does nothing if the demurrage item isn't in the time table. Handling the click keeps the
        /// text block from taking focus back.
        /// </summary>
        private void TbDemurrage_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var index = ViewModel.LaytimeOperation.LaytimeOpSof.TimeTableItems.IndexOf(ViewModel.DemurrageItem);

            if (index < 0)
                return;

            gcGridControl.CurrentColumn = gcRemark;
            tvTableView.FocusedRowHandle = gcGridControl.GetRowHandleByListIndex(index);
            e.Handled = true;
            tvTableView.ShowEditor();
        }

        /// <summary>
        /// The dialog starts from the label's current text, or empty if the content isn't a string.
        /// The phrase is saved only when the dialog returns true.
        /// </summary>
        private void BtnEditLaytimePhrase_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as DevExpress.Xpf.Core.SimpleButton;
            var dialog = new LaytimePhraseEditDialog(ViewHelper.GetWindow(this).StartPosition(Jaldevo.App.Windows.WindowPositionType.Bottom, button, new Point(AppConst.Value.GapSize, AppConst.Value.GapSize)));

            dialog.SetLaytimePhrase(LbLaytimePhrase.Content as string ?? "");

            switch (dialog.ShowDialog())
            {
                case true:

                    ViewModel.SaveLaytimePhrase(dialog.GetLaytimePhrase());

                    break;
            }
        }
    }
}
