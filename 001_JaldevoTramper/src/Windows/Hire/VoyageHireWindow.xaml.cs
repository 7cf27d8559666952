/*
 * Runs a modal hire editor. It hands a voyage sheet to VoyageHireVM, forwards edits from the
 * multi-rate switch, the FixType and start time editors, and the grid cells to that view model,
 * and then refreshes the DevExpress tree grid so it re-reads row values. Each grid row is a
 * VoyageHireViewItem of Addition or Deduction type, and one rule set decides which cells may take
 * focus. That rule drives three things: the columns' AllowFocus whenever the focused row or column
 * changes, the background brushes for blocked and calculated cells, and the PreviewKeyDown
 * handling that makes Tab, Enter and the arrow keys skip rows and cells that can't take focus.
 * Keyboard focus runs as a chain from the multi-rate check box through the FixType and start time
 * editors into the grid and out to the OK button. The focus helpers at the end pick where the
 * chain enters and leaves the grid from Data.FixType and Data.IsRepeated.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Hire;
using System.Windows.Media;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Hire
{
    /// <summary>
    /// VoyageHireWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageHireWindow
    {
        /// <summary>
        /// Both brushes are looked up once per window from application resources. TryFindResource
        /// yields null for a missing key, and the cast then leaves the field null instead of
        /// throwing. blockedBrush paints the end-time and duration cells that IsFocusableHireColumn
        /// refuses, and calculatedBrush paints the derived cells.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.TryFindResource("EditFormRowReadOnlyBorderBrush");
        private readonly Brush calculatedBrush = (Brush)Application.Current.TryFindResource("EditFormRowCalculatedBorderBrush");

        /// <summary>
        /// Read from DataContext on every access. The constructor calls Initialize right after
        /// InitializeComponent, so the markup must have set a VoyageHireVM by then, or the cast or
        /// the call fails.
        /// </summary>
        private VoyageHireVM ViewModel => (VoyageHireVM)DataContext;

        /// <summary>
        /// Data carries the IsRepeated flag, the FixType and the Items list that the focus rules
        /// and the end-time write-back read.
        /// </summary>
        public HireData Data => ViewModel.Data;

        /// <summary>
        /// The daily hire of the sheet the window edits: its rate row.
        /// </summary>
        public Jaldevo.Tramper.Types.Hire Hire => ViewModel.Voyage?.Hire;
        public VoyagePortSection PortSection => ViewModel.PortSection;

        /// <summary>
        /// InitializeComponent must run first so that DataContext and the named controls exist
        /// before Initialize receives the sheet and workbook type. The window is placed relative to
        /// its parent only afterwards.
        /// </summary>
        public VoyageHireWindow(WindowPosition windowPosition, VoyageSheet sheet, WorkbookType workbookType)
        {
            InitializeComponent();
            ViewModel.Initialize(sheet, workbookType);
            WindowUtil.ApplyWindowPositionAndCenterParent(windowPosition, this);
        }

        private void WVoyageHire_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window directly, without setting DialogResult as the OK and Cancel
            // handlers do.
            if (e.Key == Key.Escape) Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog also closes it, and true is
            // the outcome the caller sees for OK.
            DialogResult = true;
        }

        private void BtnOk_KeyDown(object sender, KeyEventArgs e)
        {
            // OK is the control FocusHireNextControl jumps to after the grid. This handler gives
            // the helper FocusHireLastCell in the slot that the handlers before the grid leave
            // null, which ties the step back from OK to the grid's last focusable cell.
            if (e.Key == Key.Tab)
            {
                cbeFixType.FocusNextControl(e, FocusHireLastCell, null);
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CeUseMultiRate_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            // While multiple rates are off, Tab goes straight from the check box to the grid's
            // first cell; otherwise the key is left to normal traversal. FocusHirePrevControl
            // mirrors this by returning to the check box only when IsRepeated is false.
            if (key == Key.Tab && !Data.IsRepeated)
            {
                ceUseMultiRate.FocusNextControl(e, null, FocusHireFirstCell);
            }
        }

        private void CeUseMultiRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only a change made while the check box holds keyboard focus is written to the view
            // model, so values set through binding are not pushed back. A new value that is not a
            // bool, such as null, is ignored.
            if (ceUseMultiRate.IsFocused && e.NewValue is bool isRepeat)
            {
                ViewModel.IsRepeated = isRepeat;
            }
        }

        private void CeUseMultiRate_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            // After a user toggle, focus moves into the grid, whose navigable rows depend on
            // IsRepeated because Addition rows drop out of navigation while it is true.
            if (ceUseMultiRate.IsFocused)
            {
                FocusHireFirstCell();
            }
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            // Enter on a focused popup editor opens its drop-down, and marking the key handled
            // stops it from travelling on to default key handling.
            if (key == Key.Enter)
            {
                if (sender is PopupBaseEdit popupEdit && popupEdit.IsFocused)
                {
                    popupEdit.ShowPopup();
                    e.Handled = true;
                }
            }
        }

        private void CbeFixType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // The FixType decides the entry column of a childless Deduction row (end time for
            // Method, duration for Period), so focus re-enters the grid only once the choice is
            // made.
            FocusHireFirstCell();
        }

        private void CbeFixType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            if (key == Key.Tab)
            {
                var fixType = Data.FixType;
                // Because && binds tighter than ||, this reads as Period, or Method with no
                // UAgreed value. In those cases Tab goes to the grid instead of the start time
                // editor. Otherwise normal traversal carries on, matching the branches of
                // FocusHirePrevControl.
                if (fixType == TimeCharterCpFixType.Period || fixType == TimeCharterCpFixType.Method && ViewModel.UAgreed == null)
                {
                    cbeFixType.FocusNextControl(e, null, FocusHireFirstCell);
                }
            }
        }

        private void DteStartTime_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            FocusHireFirstCell();
        }

        private void DteStartTime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                dteStartTime.FocusNextControl(e, null, FocusHireFirstCell);
            }
        }

        private void DteStartTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Only edits made while the editor holds focus are applied, and the grid is refreshed
            // so it re-reads row values after the view model changes.
            if (dteStartTime.IsFocused)
            {
                ViewModel.StartTime = e.NewValue;
                gHire.RefreshData();
            }
        }

        private void GHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            // Which columns may take focus depends on the row, so AllowFocus is recomputed
            // whenever the current column or item moves.
            ChangeHireColumnStatus(tlvHire.FocusedRowHandle);
        }

        private void GHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeHireColumnStatus(tlvHire.FocusedRowHandle);
        }

        private void CellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // Opens the drop-down as soon as an in-cell popup editor is activated, provided it
            // actually holds focus.
            if (sender is PopupBaseEdit editor && editor.IsFocused)
            {
                editor.ShowPopup();
            }
        }

        private void DteEndTime_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // The editor reaches its owning view through its cell data, and focus goes back to
            // that view's current cell instead of to a fixed control.
            if (sender is Jaldevo.App.Controls.UtcDateTimeEdit endTimeEditor &&
                endTimeEditor.DataContext is EditGridCellData cellData &&
                cellData.View is TreeListView treeListView)
            {
                treeListView.FocusCurrentCell();
            }
        }

        private void DteEndTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Acts only when the editor itself is focused, or when the view is focused and free of
            // validation errors. This screens out value changes that arrive while neither holds
            // focus.
            if (sender is Jaldevo.App.Controls.UtcDateTimeEdit endTimeEditor &&
                endTimeEditor.DataContext is EditGridCellData cellData &&
                cellData.View is TreeListView treeListView &&
                (endTimeEditor.IsFocused || (treeListView.IsFocused && !treeListView.HasValidationError)))
            {
                // The item index is the node's position among its siblings: under its parent when
                // it has one, otherwise among the top-level nodes. A node third in its list gets
                // hireIndex 2.
                var hireNode = treeListView.GetNodeByContent(cellData.Row);
                var hireParent = hireNode != null ? hireNode.ParentNode : null;
                var hireIndex = hireParent != null
                    ? hireParent.Nodes.IndexOf(hireNode)
                    : treeListView.Nodes.IndexOf(hireNode);
                var hire = (hireNode != null ? hireNode.Content : null) as VoyageHireViewItem;
                // Only Deduction rows take an end time here; a missing node or an Addition row
                // leaves the edit untouched.
                if (hire == null || hire.ItemType != VoyageHireViewType.Deduction)
                {
                    return;
                }

                // The view model decides whether the end time is accepted. A failure is shown as a
                // toast, but the handler still goes on to the write-back.
                Jaldevo.App.Data.Result result = ViewModel.ChangeActualHireViewItemEndTime(hireIndex, e.NewValue);
                if (!result.Success)
                {
                    this.ShowToast(result);
                }

                // The editor's new value is replaced by the end the view model now holds for that
                // item, so the cell shows what was actually stored even when the change was
                // rejected.
                e.NewValue = Data.Items[hireIndex].End;
            }
        }

        private void BtnInsertHireItem_Click(object sender, EventArgs e)
        {
            // Row buttons carry their row and view, so the sibling index is worked out as for
            // end-time edits, and only Deduction rows go on to the view model.
            if (sender is GridRowButtonControl button &&
                button.View is TreeListView treeListView)
            {
                var hireNode = treeListView.GetNodeByContent(button.Row);
                var hireParent = hireNode != null ? hireNode.ParentNode : null;
                var hireIndex = hireParent != null
                    ? hireParent.Nodes.IndexOf(hireNode)
                    : treeListView.Nodes.IndexOf(hireNode);
                var hire = (hireNode != null ? hireNode.Content : null) as VoyageHireViewItem;
                if (hire == null || hire.ItemType != VoyageHireViewType.Deduction)
                {
                    return;
                }

                // The focused handle is saved before the view model changes the items and is put
                // back afterwards, so focus returns to the same handle instead of staying wherever
                // the insertion left it.
                int rowHandle = treeListView.FocusedRowHandle;
                ViewModel.InsertHireItem(hireIndex);
                treeListView.FocusedRowHandle = rowHandle;
            }
        }

        private void BtnRemoveHireItem_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button &&
                button.View is TreeListView treeListView)
            {
                var hireNode = treeListView.GetNodeByContent(button.Row);
                var hireParent = hireNode != null ? hireNode.ParentNode : null;
                var hireIndex = hireParent != null
                    ? hireParent.Nodes.IndexOf(hireNode)
                    : treeListView.Nodes.IndexOf(hireNode);
                var hire = (hireNode != null ? hireNode.Content : null) as VoyageHireViewItem;
                if (hire == null || hire.ItemType != VoyageHireViewType.Deduction)
                {
                    return;
                }

                // As with insertion, the focused handle is restored once the item is removed.
                int rowHandle = treeListView.FocusedRowHandle;
                ViewModel.RemoveHireItem(hireIndex);
                treeListView.FocusedRowHandle = rowHandle;
            }
        }

        //-----------------------------------------------------------------//
        // Hire
        //-----------------------------------------------------------------//

        private void TlvHire_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e)
        {
            if (e.Node != null)
            {
                var hireParent = e.Node.ParentNode;
                // The index column numbers Deduction rows by their 1-based position among
                // siblings, so the first child of a parent shows 1, not its overall row number.
                // Addition rows show "*", and any other item type keeps its default text.
                var hireIndex = hireParent != null ? hireParent.Nodes.IndexOf(e.Node) : tlvHire.Nodes.IndexOf(e.Node);
                
                if (e.Column == gcIndex)
                {
                    if (e.Node.Content is VoyageHireViewItem hire)
                    {
                        switch (hire.ItemType)
                        {
                            case VoyageHireViewType.Addition:
                                e.DisplayText = "*";
                                break;
                            case VoyageHireViewType.Deduction:
                                e.DisplayText = (hireIndex + 1).ToString();
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (e.Column == gcEndTime || e.Column == gcDuration)
                {
                    if (e.Node.Content is VoyageHireViewItem hire)
                    {
                        switch (hire.ItemType)
                        {
                            case VoyageHireViewType.Addition:
                                // Addition rows show "<" in both the end-time and duration
                                // columns. These are cells that IsFocusableHireColumn refuses
                                // focus to.
                                e.DisplayText = "<";
                                break;
                            case VoyageHireViewType.Deduction:
                                // A Deduction row with children shows "EOD" in place of its value,
                                // while a childless one keeps the default text.
                                if (e.Node.HasChildren)
                                {
                                    e.DisplayText = "EOD";
                                }
                                break;
                        }
                    }
                }
            }
        }

        private void TlvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                ApplyHireBackground();
            }
            else if (e.Property == System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                ApplyHireForeground();
            }

            void ApplyHireBackground()
            {
                // The focused cell of a focused grid keeps the grid's own highlight, unless
                // another handler has already handled it.
                if (e.CellSelectionState == SelectionState.Focused && !e.Handled && e.Source.IsFocused)
                {
                    return;
                }

                var hireRow = gHire.GetRow(e.RowHandle);
                // Blocked end-time and duration cells are exactly those IsFocusableHireColumn
                // refuses: Addition rows and Deduction rows with children. The branch returns
                // either way, so these two columns never get the calculated brush.
                if (e.Column == gcEndTime || e.Column == gcDuration)
                {
                    var hireNode = tlvHire.GetNodeByRowHandle(e.RowHandle);
                    if (hireRow is VoyageHireViewItem hire &&
                        (hire.ItemType == VoyageHireViewType.Addition ||
                         (hire.ItemType == VoyageHireViewType.Deduction && hireNode != null && hireNode.HasChildren)))
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                    return;
                }

                // Actual duration, net unit hire and net hire are derived columns, so they always
                // take the calculated brush.
                if (e.Column == gcActualDuration || e.Column == gcNetUnitHire || e.Column == gcNetHire)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                // While IsRepeated is set, an Addition row's unit hire and commission rate are
                // shown as calculated, and IsFocusableHireColumn makes the same cells unfocusable.
                if ((e.Column == gcUnitHire || e.Column == gcAddressCommissionRate) &&
                    hireRow is VoyageHireViewItem hireItem &&
                    hireItem.ItemType == VoyageHireViewType.Addition && Data.IsRepeated)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }

            void ApplyHireForeground()
            {
                if (e.Column == gcNetUnitHire || e.Column == gcNetHire)
                {
                    // Negative net values turn red: -250.0 is red and 0 is not, and a cell whose
                    // value isn't a double keeps its default colour.
                    if (gHire.GetCellValue(e.RowHandle, e.Column as GridColumn) is double value && value < 0)
                    {
                        e.Result = Brushes.Red;
                        e.Handled = true;
                    }
                }
            }
        }

        private void TlvHire_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // The handle is taken from the event's row data, or from FocusedRowHandle when the
            // focused row has no row data.
            ChangeHireColumnStatus(e.RowData?.RowHandle.Value ?? tlvHire.FocusedRowHandle);
        }

        private void TlvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // All key handling lives in local functions that share e, so each one can mark the key
            // handled. A key left unhandled falls through to the grid's own navigation.
            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    ClearHireCell();
                    break;
                case Key.Tab:
                    MoveHireByTab();
                    break;
                case Key.Enter:
                    MoveHireByEnter();
                    break;
                case Key.Left:
                    MoveHireLeft();
                    break;
                case Key.Up:
                    MoveHireUp();
                    break;
                case Key.Right:
                    MoveHireRight();
                    break;
                case Key.Down:
                    MoveHireDown();
                    break;
            }

            void ClearHireCell()
            {
                var column = (GridColumn)gHire.CurrentColumn;
                int rowHandle = tlvHire.FocusedRowHandle;
                // While a cell editor is open, Back and Delete belong to that editor and are left
                // alone.
                if (tlvHire.IsEditing)
                {
                    return;
                }

                // A Deduction row's end time is cleared through the view model, which can reject
                // it. Every other column is cleared by writing null straight into the focused
                // cell. An end time on any other row type changes nothing, but the key is still
                // consumed.
                if (column == gcEndTime)
                {
                    var hireNode = tlvHire.GetNodeByContent(gHire.CurrentItem);
                    var hireParent = hireNode != null ? hireNode.ParentNode : null;
                    var hireIndex = hireParent != null
                        ? hireParent.Nodes.IndexOf(hireNode)
                        : tlvHire.Nodes.IndexOf(hireNode);
                    if ((hireNode != null ? hireNode.Content : null) is VoyageHireViewItem hire &&
                        hire.ItemType == VoyageHireViewType.Deduction)
                    {
                        Jaldevo.App.Data.Result result = ViewModel.ChangeActualHireViewItemEndTime(hireIndex, null);
                        if (!result.Success)
                        {
                            this.ShowToast(result);
                        }
                    }
                }
                else
                {
                    gHire.SetFocusedRowCellValue(column, null);
                }

                // The row is redrawn and the key marked handled in every case where no editor is
                // open, so the grid never runs its own delete handling.
                gHire.RefreshRow(rowHandle);
                e.Handled = true;
            }

            void MoveHireByTab()
            {
                // Only Shift on its own counts as reverse; any other modifier combination takes
                // the forward branch. Tab is intercepted only at a row's edge column, so within a
                // row the grid moves between cells itself.
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    if (!IsFirstHireColumn(tlvHire.FocusedRowHandle))
                    {
                        return;
                    }

                    e.Handled = true;
                    // Shift+Tab from the first focusable cell leaves the grid for the control
                    // FocusHirePrevControl picks. Otherwise it wraps to the last column of the
                    // previous focusable row.
                    if (IsFocusedFirstHireRow())
                    {
                        FocusHirePrevControl();
                        return;
                    }

                    var rowHandle = GetPrevFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                    var column = rowHandle != null ? GetFocusableHireLastColumn(rowHandle.Value) : null;
                    if (rowHandle != null && column != null)
                    {
                        tlvHire.FocusedRowHandle = rowHandle.Value;
                        gHire.CurrentColumn = column;
                    }
                }
                else
                {
                    if (!IsLastHireColumn(tlvHire.FocusedRowHandle))
                    {
                        return;
                    }

                    e.Handled = true;
                    // Tab from the last column of the last focusable row moves to OK. From any
                    // other row it wraps to the next focusable row's entry column, which is
                    // duration for a childless Deduction row under Period.
                    if (IsFocusedLastHireRow())
                    {
                        FocusHireNextControl();
                        return;
                    }

                    var rowHandle = GetNextFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                    var column = rowHandle != null ? GetFocusableHireFirstColumn(rowHandle.Value) : null;
                    if (rowHandle != null && column != null)
                    {
                        tlvHire.FocusedRowHandle = rowHandle.Value;
                        gHire.CurrentColumn = column;
                    }
                }
            }

            void MoveHireByEnter()
            {
                // Enter is taken over only while a cell editor is open and valid, and only in the
                // last column. It then moves on exactly as Tab does.
                if (tlvHire.HasValidationError || tlvHire.ActiveEditor == null)
                {
                    return;
                }

                if (!IsLastHireColumn(tlvHire.FocusedRowHandle))
                {
                    return;
                }

                e.Handled = true;
                if (IsFocusedLastHireRow())
                {
                    FocusHireNextControl();
                    return;
                }

                var rowHandle = GetNextFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                var column = rowHandle != null ? GetFocusableHireFirstColumn(rowHandle.Value) : null;
                if (rowHandle != null && column != null)
                {
                    tlvHire.FocusedRowHandle = rowHandle.Value;
                    gHire.CurrentColumn = column;
                }
            }

            void MoveHireLeft()
            {
                // Left is taken over only when the view treats it as a cell navigation key at a
                // row's first focusable column, where it wraps to the previous row's last column.
                // On the first row the key is swallowed, so focus stays put instead of leaving the
                // grid.
                if (!tlvHire.IsCellNavigationKey(e) || !IsFirstHireColumn(tlvHire.FocusedRowHandle))
                {
                    return;
                }

                e.Handled = true;
                if (IsFocusedFirstHireRow())
                {
                    return;
                }

                var rowHandle = GetPrevFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                var column = rowHandle != null ? GetFocusableHireLastColumn(rowHandle.Value) : null;
                if (rowHandle != null && column != null)
                {
                    tlvHire.FocusedRowHandle = rowHandle.Value;
                    gHire.CurrentColumn = column;
                }
            }

            void MoveHireUp()
            {
                // Up is always consumed unless a validation error is pending, and from the first
                // focusable row it leaves the grid for the control FocusHirePrevControl picks.
                if (tlvHire.HasValidationError)
                {
                    return;
                }

                e.Handled = true;
                if (IsFocusedFirstHireRow())
                {
                    FocusHirePrevControl();
                    return;
                }

                var rowHandle = GetPrevFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                if (rowHandle == null)
                {
                    return;
                }

                // The current column is kept when it is focusable in the target row; otherwise
                // focus falls back to that row's last column. Moving up from duration onto an
                // Addition row lands on address commission rate.
                var column = IsFocusableHireColumn(gHire.CurrentColumn, rowHandle.Value)
                    ? gHire.CurrentColumn
                    : GetFocusableHireLastColumn(rowHandle.Value);
                if (column != null)
                {
                    tlvHire.FocusedRowHandle = rowHandle.Value;
                    gHire.CurrentColumn = column;
                }
            }

            void MoveHireRight()
            {
                // Right mirrors Left: it wraps from a row's last column to the next row's entry
                // column and is swallowed on the last row.
                if (!tlvHire.IsCellNavigationKey(e) || !IsLastHireColumn(tlvHire.FocusedRowHandle))
                {
                    return;
                }

                e.Handled = true;
                if (IsFocusedLastHireRow())
                {
                    return;
                }

                var rowHandle = GetNextFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                var column = rowHandle != null ? GetFocusableHireFirstColumn(rowHandle.Value) : null;
                if (rowHandle != null && column != null)
                {
                    tlvHire.FocusedRowHandle = rowHandle.Value;
                    gHire.CurrentColumn = column;
                }
            }

            void MoveHireDown()
            {
                if (tlvHire.HasValidationError)
                {
                    return;
                }

                e.Handled = true;
                // Down from the last focusable row moves to OK, the same exit Tab uses.
                if (IsFocusedLastHireRow())
                {
                    FocusHireNextControl();
                    return;
                }

                var rowHandle = GetNextFocusableHireRowHandle(tlvHire.FocusedRowHandle);
                if (rowHandle == null)
                {
                    return;
                }

                // Falls back to the target row's entry column, so moving down from end time onto a
                // Deduction row with children lands on unit hire.
                var column = IsFocusableHireColumn(gHire.CurrentColumn, rowHandle.Value)
                    ? gHire.CurrentColumn
                    : GetFocusableHireFirstColumn(rowHandle.Value);
                if (column != null)
                {
                    tlvHire.FocusedRowHandle = rowHandle.Value;
                    gHire.CurrentColumn = column;
                }
            }

            int? GetNextFocusableHireRowHandle(int rowHandle)
            {
                // Scans the visible rows after the given one and returns the first that
                // IsFocusableHireNode accepts. It returns null when the start row isn't visible or
                // no such row follows. With rows Deduction, Addition, Deduction and IsRepeated
                // set, the next row after visible index 0 is index 2.
                int visibleIndex = gHire.GetRowVisibleIndexByHandle(rowHandle);
                if (visibleIndex < 0)
                {
                    return null;
                }

                for (int i = visibleIndex + 1; i < gHire.VisibleRowCount; i++)
                {
                    var hireNode = tlvHire.GetNodeByVisibleIndex(i);
                    if (IsFocusableHireNode(hireNode))
                    {
                        return hireNode.RowHandle;
                    }
                }
                return null;
            }

            int? GetPrevFocusableHireRowHandle(int rowHandle)
            {
                // Same scan, walking towards the top.
                int visibleIndex = gHire.GetRowVisibleIndexByHandle(rowHandle);
                if (visibleIndex < 0)
                {
                    return null;
                }

                for (int i = visibleIndex - 1; i >= 0; i--)
                {
                    var hireNode = tlvHire.GetNodeByVisibleIndex(i);
                    if (IsFocusableHireNode(hireNode))
                    {
                        return hireNode.RowHandle;
                    }
                }
                return null;
            }

            bool IsFocusedFirstHireRow()
            {
                int focusedRowHandle = tlvHire.FocusedRowHandle;
                // Compares against the first focusable row rather than visible index 0, so an
                // Addition row at the top is ignored while IsRepeated is set.
                int? rowHandle = GetFocusableHireFirstRowHandle();
                return rowHandle != null && focusedRowHandle == rowHandle.Value;
            }

            bool IsFirstHireColumn(int rowHandle)
            {
                // A row with no entry column yields null, which matches only when no column is
                // current. An example is a childless Deduction row whose FixType is neither Method
                // nor Period.
                return gHire.CurrentColumn == GetFocusableHireFirstColumn(rowHandle);
            }

            bool IsFocusedLastHireRow()
            {
                int focusedRowHandle = tlvHire.FocusedRowHandle;
                int? rowHandle = GetFocusableHireLastRowHandle();
                return rowHandle != null && focusedRowHandle == rowHandle.Value;
            }

            bool IsLastHireColumn(int rowHandle)
            {
                // For a hire row the last focusable column is always address commission rate.
                return gHire.CurrentColumn == GetFocusableHireLastColumn(rowHandle);
            }
        }

        /// <summary>
        /// Decides, for each row, whether an editable column may take focus. End time and duration
        /// are open only on childless Deduction rows, both of them whatever the FixType; they are
        /// closed on other item types and open for a row that is not a hire item. Unit hire and
        /// commission rate close only on Addition rows while IsRepeated is set, and every other
        /// column returns true.
        /// </summary>
        private bool IsFocusableHireColumn(ColumnBase column, int rowHandle)
        {
            var hireRow = gHire.GetRow(rowHandle);

            if (column == gcEndTime || column == gcDuration)
            {
                var hireNode = tlvHire.GetNodeByRowHandle(rowHandle);
                if (hireRow is VoyageHireViewItem hire)
                {
                    switch (hire.ItemType)
                    {
                        case VoyageHireViewType.Deduction:
                            return hireNode != null && !hireNode.HasChildren;
                        default:
                            return false;
                    }
                }
                return true;
            }
            else if ((column == gcUnitHire || column == gcAddressCommissionRate) && hireRow is VoyageHireViewItem hire)
            {
                switch (hire.ItemType)
                {
                    case VoyageHireViewType.Addition:
                        return !Data.IsRepeated;
                    default:
                        return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Walks the visible rows from the top and returns null when none is focusable, in which
        /// case FocusHireFirstCell sends focus to OK.
        /// </summary>
        private int? GetFocusableHireFirstRowHandle()
        {
            for (int visibleIndex = 0; visibleIndex < gHire.VisibleRowCount; visibleIndex++)
            {
                var hireNode = tlvHire.GetNodeByVisibleIndex(visibleIndex);
                if (hireNode != null && IsFocusableHireNode(hireNode))
                {
                    return hireNode.RowHandle;
                }
            }
            return null;
        }

        /// <summary>
        /// Entry column of a row: unit hire for Addition rows and for Deduction rows with children,
        /// the FixType's column for childless Deduction rows, and null for anything else or when
        /// the FixType has no column.
        /// </summary>
        private GridColumn GetFocusableHireFirstColumn(int rowHandle)
        {
            var hireNode = tlvHire.GetNodeByRowHandle(rowHandle);
            Jaldevo.Tramper.ViewModel.Hire.VoyageHireViewItem hire = (gHire.GetRow(rowHandle) as VoyageHireViewItem);

            if (hire != null)
            {
                switch (hire.ItemType)
                {
                    case VoyageHireViewType.Addition:
                        return gcUnitHire;
                    case VoyageHireViewType.Deduction:
                        if (hireNode != null && hireNode.HasChildren)
                        {
                            return gcUnitHire;
                        }
                        if (hireNode != null)
                        {
                            return GetFocusableHireFixTypeColumn();
                        }
                        break;
                }
            }

            return null;
        }

        private int? GetFocusableHireLastRowHandle()
        {
            for (int visibleIndex = gHire.VisibleRowCount - 1; visibleIndex >= 0; visibleIndex--)
            {
                var hireNode = tlvHire.GetNodeByVisibleIndex(visibleIndex);
                if (hireNode != null && IsFocusableHireNode(hireNode))
                {
                    return hireNode.RowHandle;
                }
            }
            return null;
        }

        /// <summary>
        /// Ignores item type and repeat state: any hire row ends at address commission rate.
        /// </summary>
        private GridColumn GetFocusableHireLastColumn(int rowHandle)
        {
            if (gHire.GetRow(rowHandle) is VoyageHireViewItem)
            {
                return gcAddressCommissionRate;
            }

            return null;
        }

        /// <summary>
        /// Method maps to end time and Period to duration; any other FixType gives no entry column.
        /// </summary>
        private GridColumn GetFocusableHireFixTypeColumn()
        {
            switch (Data.FixType)
            {
                case TimeCharterCpFixType.Method:
                    return gcEndTime;
                case TimeCharterCpFixType.Period:
                    return gcDuration;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A node is navigable when it is a Deduction row, or an Addition row while IsRepeated is
        /// false. A null node or any other content returns false, which the row scans rely on
        /// before they read RowHandle.
        /// </summary>
        private bool IsFocusableHireNode(TreeListNode node)
        {
            var hire = (node != null ? node.Content : null) as VoyageHireViewItem;
            if (hire != null)
            {
                switch (hire.ItemType)
                {
                    case VoyageHireViewType.Addition:
                        return !Data.IsRepeated;
                    case VoyageHireViewType.Deduction:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A duration edit on any row, and a unit hire or commission rate edit on a Deduction row,
        /// goes to ChangeOtherHireItemsHire. On an Addition row those two columns go to their own
        /// setters, where value as double? gives null for a cleared or non-double value.
        /// </summary>
        private void TlvHire_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            if (e.Column == gcDuration)
            {
                ViewModel.ChangeOtherHireItemsHire();
            }
            else if (e.Column == gcUnitHire)
            {
                var hireNode = e.Node;
                var hire = hireNode != null ? hireNode.Content as VoyageHireViewItem : null;
                if (hire != null)
                {
                    switch (hire.ItemType)
                    {
                        case VoyageHireViewType.Addition:
                        {
                            ViewModel.ChangeHireItemUnitHire(e.Value as double?);
                            break;
                        }
                        case VoyageHireViewType.Deduction:
                        {
                            ViewModel.ChangeOtherHireItemsHire();
                            break;
                        }
                    }
                }
            }
            else if (e.Column == gcAddressCommissionRate)
            {
                var hireNode = e.Node;
                var hire = hireNode != null ? hireNode.Content as VoyageHireViewItem : null;
                if (hire != null)
                {
                    switch (hire.ItemType)
                    {
                        case VoyageHireViewType.Addition:
                        {
                            ViewModel.ChangeHireItemAddressCommissionRate(e.Value as double?);
                            break;
                        }
                        case VoyageHireViewType.Deduction:
                        {
                            ViewModel.ChangeOtherHireItemsHire();
                            break;
                        }
                    }
                }
            }

            // The grid is refreshed after every cell change, including changes in other columns,
            // so derived columns re-read the view model.
            gHire.RefreshData();
        }

        #region Focus
        /// <summary>
        /// Only these four columns have row-dependent focus; the others keep whatever AllowFocus
        /// they already have.
        /// </summary>
        private void ChangeHireColumnStatus(int rowHandle)
        {
            gcEndTime.AllowFocus = IsFocusableHireColumn(gcEndTime, rowHandle);
            gcDuration.AllowFocus = IsFocusableHireColumn(gcDuration, rowHandle);
            gcUnitHire.AllowFocus = IsFocusableHireColumn(gcUnitHire, rowHandle);
            gcAddressCommissionRate.AllowFocus = IsFocusableHireColumn(gcAddressCommissionRate, rowHandle);
        }
        #endregion

        #region Focus Control
        /// <summary>
        /// Enters the grid at the first focusable row's entry column, then focuses the view, the
        /// grid and the cell element in turn. When no cell qualifies, focus skips to OK.
        /// </summary>
        private void FocusHireFirstCell()
        {
            var rowHandle = GetFocusableHireFirstRowHandle();
            var column = rowHandle != null ? GetFocusableHireFirstColumn(rowHandle.Value) : null;
            if (rowHandle != null && column != null)
            {
                tlvHire.FocusedRowHandle = rowHandle.Value;
                gHire.CurrentColumn = column;
                tlvHire.Focus();
                gHire.Focus();
                // The cell element can be absent, in which case focus stays with the grid as a
                // whole.
                var cellElement = tlvHire.GetCellElementByRowHandleAndColumn(rowHandle.Value, column);
                if (cellElement != null)
                {
                    cellElement.Focus();
                }
            }
            else
            {
                FocusHireNextControl();
            }
        }

        /// <summary>
        /// Mirror of FocusHireFirstCell, starting from the bottom. With no focusable cell, focus
        /// goes back to the controls before the grid.
        /// </summary>
        private void FocusHireLastCell()
        {
            var rowHandle = GetFocusableHireLastRowHandle();
            var column = rowHandle != null ? GetFocusableHireLastColumn(rowHandle.Value) : null;
            if (rowHandle != null && column != null)
            {
                tlvHire.FocusedRowHandle = rowHandle.Value;
                gHire.CurrentColumn = column;
                tlvHire.Focus();
                gHire.Focus();
                var cellElement = tlvHire.GetCellElementByRowHandleAndColumn(rowHandle.Value, column);
                if (cellElement != null)
                {
                    cellElement.Focus();
                }
            }
            else
            {
                FocusHirePrevControl();
            }
        }

        /// <summary>
        /// OK is the only control after the grid in this chain.
        /// </summary>
        private void FocusHireNextControl()
        {
            btnOk.Focus();
        }

        private void FocusHirePrevControl()
        {
            // Picks the control just before the grid: the check box while multiple rates are off,
            // the start time for Method with a UAgreed value, and the FixType editor for Method or
            // Period otherwise. If none applies, focus is left where it is.
            if (!Data.IsRepeated)
            {
                ceUseMultiRate.Focus();
            }
            else if (Data.FixType == TimeCharterCpFixType.Method && ViewModel.UAgreed != null)
            {
                dteStartTime.Focus();
            }
            else if (Data.FixType == TimeCharterCpFixType.Method || Data.FixType == TimeCharterCpFixType.Period)
            {
                cbeFixType.Focus();
            }
        }
        #endregion
    }
}
