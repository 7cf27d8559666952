/*
 * Code-behind for a WPF control whose DevExpress grids edit workbook variables: hire, freight,
 * port charge and bunker. It reads and writes them through the WorkbookControlVM in DataContext.
 * Cell edits, row add/delete buttons, detail dialogs and the recent-port bunker button push
 * changes into the view model, then start the Apply button twinkling. BtnApply_Click validates,
 * optionally asks for confirmation, clears the twinkle and raises ApplyClick. Key handlers move
 * focus across the hire columns in a fixed order, and between grids in a wrapping cycle.
 * Appearance and display-text handlers colour header and calculated cells and format the CEV rate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Model.Managers;
using Jaldevo.Tramper.Report.Operation;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// WorkbookVariableControl.xaml の相互作用ロジック
    /// </summary>
    public partial class WorkbookVariableControl
    {
        /// <summary>
        /// Raised only after validation and the optional confirmation in BtnApply_Click both pass.
        /// Subscribers perform the actual apply.
        /// </summary>
        public event EventHandler ApplyClick;

        /// <summary>
        /// Resolved once, when the control is constructed. FindResource throws if a key is missing,
        /// so construction fails rather than painting with a default.
        /// </summary>
        private readonly Brush headerBrush = (Brush)Application.Current.FindResource("estimationSpecialHeaderBrush");
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("estimationCalculatedCellColor");

        /// <summary>
        /// The cast runs on every access. A null DataContext gives null here, so the first member
        /// access in a handler throws; a DataContext of another type throws on the cast itself.
        /// </summary>
        private WorkbookControlVM ViewModel => (WorkbookControlVM)DataContext;

        private TramperOptionManager OptionManager => TramperOptionManager.Instance;

        public WorkbookVariableControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraws the hire grid so that GHire_CustomColumnDisplayText recomputes the CEV text.
        /// </summary>
        public void RefreshCevRateText()
        {
            gHire.RefreshData();
        }

        public void ClearApplyTwinkle()
        {
            btnApply.IsTwinkled = false;
        }

        /// <summary>
        /// The twinkle marks variables that changed but are not yet applied. It is cleared by
        /// ClearApplyTwinkle, and BtnApply_Click calls that on a successful apply.
        /// </summary>
        private void StartApplyTwinkle()
        {
            btnApply.IsTwinkled = true;
        }

        private void CbUseGroup_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ChangeMainVariablesDisplay();
        }

        /// <summary>
        /// Only backgrounds are decided here, in priority order: focus highlight, then header
        /// brush, then calculated brush. Every background request is marked handled, even when no
        /// brush was set, so such cells get no other background from this event.
        /// </summary>
        private void GeneralTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            // IsFocusedCell reads e.Handled before the handler sets it at the end, so its
            // !e.Handled test fails only if something earlier already handled the event.
            if (IsFocusedCell())
            {
                e.Result = ThemeManager.GetContentHighlightBrush();
            }
            else if (IsHeaderCell())
            {
                e.Result = headerBrush;
            }
            else if (e.Column == gcProfit || IsCalculatedCell())
            {
                e.Result = calculatedBrush;
            }

            e.Handled = true;

            bool IsFocusedCell()
            {
                return e.CellSelectionState == SelectionState.Focused
                       && !e.Handled
                       && e.Source.IsKeyboardFocusWithin;
            }

            bool IsHeaderCell()
            {
                return e.Column == gcDailyHireHeader
                       || e.Column == gcHireAddCommRateHeader
                       || e.Column == gcBallastBonusHeader
                       || e.Column == gcFreightLabel
                       || e.Column == gcPortChargeLabel
                       || e.Column == gcCevHeader
                       || e.Column == gcIlohcHeader
                       || e.Column == gcSheetName;
            }

            // CEV and ballast bonus cells count as calculated when their value is not simple, that
            // is, when it holds detail set through the dialogs opened by the detail buttons.
            bool IsCalculatedCell()
            {
                if (e.Column == gcCev)
                {
                    return !ViewModel.Variables.Value.Hire.Cev.IsSimple;
                }

                if (e.Column == gcBallastBonus)
                {
                    return !ViewModel.Variables.Value.Hire.BallastBonus.IsSimple;
                }

                return false;
            }
        }

        /// <summary>
        /// Only the CEV column's text is replaced. When GetCevDisplayText returns null, the grid
        /// keeps its default text.
        /// </summary>
        private void GHire_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            if (column == gcCev)
            {
                if (e.Row is WorkbookVariableHireViewData viewData)
                {
                    var text = GetCevDisplayText(viewData.Cev);
                    if (text != null)
                    {
                        e.DisplayText = text;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a simple CEV or a CEV without a rate, which leaves the raw cell value
        /// showing. Otherwise it joins the rate, formatted with a format built from the configured
        /// decimal digits, and the unit's display string.
        /// </summary>
        private string GetCevDisplayText(Cev cev)
        {
            if (cev.IsSimple || !cev.Rate.HasValue)
            {
                return null;
            }

            var format = string.Format("", OptionManager.Settings.DecimalDigits);
            var rate = cev.Rate.Value;

            return string.Concat(rate.ToString(format), "", cev.RateUnit.ToDisplayString());
        }

        /// <summary>
        /// Each branch forwards the new value to the view model. A value that is not of the
        /// expected type becomes null through the "as" casts. The Apply twinkle starts whatever
        /// column changed, including columns no branch matches.
        /// </summary>
        private void EditableTable_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcHireAddCommRate)
            {
                gHire.RefreshData();
                ViewModel.UpdateHireAddCommRate(e.Value as double?);
            }
            else if (e.Column == gcCev)
            {
                ViewModel.UpdateCev(e.Value as double?);
            }
            else if (e.Column == gcBallastBonus)
            {
                ViewModel.UpdateBallastBonus(e.Value as double?);
            }
            else if (e.Row is BunkerParcelItem<double?> bunkerRow)
            {
                if (e.Column == gcBunkerName)
                {
                    ViewModel.UpdateBunkerUnitPrice(e.Value as string, bunkerRow.Item);
                }
                else if (e.Column == gcBunkerUnitPrice)
                {
                    ViewModel.UpdateBunkerUnitPrice(bunkerRow.GetBunkerName(), e.Value as double?);
                }
            }

            StartApplyTwinkle();
        }

        private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Fixed order for the single hire row. Right moves to the next column; from the last
            // column it hands focus to the next grid. Example: on gcCev (index 2) Right selects
            // gcIlohc, and on gcBallastBonus (index 4) it calls MoveVariableViewFocus(tvHire,
            // true).
            var columns = new[] { gcDailyHire, gcHireAddCommRate, gcCev, gcIlohc, gcBallastBonus };

            var focusedColumnIndex = Array.IndexOf(columns, gHire.CurrentColumn as GridColumn);
            if (e.Key == Key.Right && focusedColumnIndex >= 0)
            {
                if (focusedColumnIndex >= columns.Length - 1)
                {
                    MoveVariableViewFocus(tvHire, true);
                }
                else
                {
                    gHire.CurrentColumn = columns[focusedColumnIndex + 1];
                }

                e.Handled = true;
            }
            else if (focusedColumnIndex >= 0
                     && (e.Key == Key.Left || (e.Key == Key.Up && tvHire.CanMoveFocusByKey(e))))
            {
                if (focusedColumnIndex > 0)
                {
                    gHire.CurrentColumn = columns[focusedColumnIndex - 1];
                }
                else
                {
                    MoveVariableViewFocus(tvHire, false);
                }

                e.Handled = true;
            }
            else if (e.Key == Key.Down && tvHire.CanMoveFocusByKey(e))
            {
                if (focusedColumnIndex >= 0)
                {
                    if (focusedColumnIndex < columns.Length - 1)
                    {
                        gHire.CurrentColumn = columns[focusedColumnIndex + 1];
                    }
                    else
                    {
                        tvHire.CloseEditor();
                    }
                }

                e.Handled = true;
            }

            // Keys the hire-specific code did not consume, such as Delete, Backspace or Tab, fall
            // through to the handler shared by all four grids.
            if (!e.Handled)
            {
                HandleVariableViewKeyDown(e, tvHire);
            }
        }

        /// <summary>
        /// A qualifying Delete or Backspace clears the cell and stops there. Any other unhandled
        /// key goes to the common cell-move logic, which can wrap focus into a neighbouring grid.
        /// </summary>
        private void HandleVariableViewKeyDown(KeyEventArgs e, GeneralTableView view)
        {
            var isDelete = IsDeleteCondition(e, view);
            if (isDelete)
            {
                ClearFocusedCell(view);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                HandleVariableViewKeyEvent(view, e);
            }
        }

        /// <summary>
        /// Writes null into the focused cell of the current column. RefreshRow then redraws the row
        /// so display text and backgrounds follow the cleared value.
        /// </summary>
        private void ClearFocusedCell(GeneralTableView view)
        {
            var grid = view.Grid;
            grid.SetFocusedRowCellValue(grid.CurrentColumn as GridColumn, null);
            grid.RefreshRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// A cell is cleared only when all of these hold: the key is Delete or Backspace; the view
        /// is not editing, where those keys edit text; the workbook is editable; and the column
        /// allows editing. CEV and ballast bonus are cleared only when simple, since calculated
        /// values come from their dialogs.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, GeneralTableView view)
        {
            if (e.Key != Key.Delete && e.Key != Key.Back)
            {
                return false;
            }

            if (view.IsEditing)
            {
                return false;
            }

            if (!ViewModel.Workbook.IsEditable)
            {
                return false;
            }

            if (view.Grid.CurrentColumn is not GridColumn column
                || column.AllowEditing == DevExpress.Utils.DefaultBoolean.False)
            {
                return false;
            }

            if (column == gcCev && !ViewModel.Variables.Value.Hire.Cev.IsSimple)
            {
                return false;
            }

            if (column == gcBallastBonus)
            {
                return ViewModel.Variables.Value.Hire.BallastBonus.IsSimple;
            }

            return true;
        }

        private void HandleVariableViewKeyEvent(GeneralTableView view, KeyEventArgs e)
        {
            CommonValues.HandleCellMoveKey(
                view,
                e,
                () => MoveVariableViewFocus(view, false),
                () => MoveVariableViewFocus(view, true));
        }

        /// <summary>
        /// Moving forward focuses the first cell of the target grid and moving back focuses its
        /// last cell. If no other grid qualifies, focus stays where it is.
        /// </summary>
        private void MoveVariableViewFocus(GeneralTableView view, bool isNext)
        {
            var nextView = FindNextView() as GeneralTableView;
            if (nextView == null)
            {
                return;
            }

            if (isNext)
            {
                CommonValues.FocusFirstCellOf(view, nextView, null);
            }
            else
            {
                CommonValues.FocusLastCellOf(view, nextView, null);
            }

            DataViewBase FindNextView()
            {
                // Grids form a ring in this order. Adding views.Length keeps the index
                // non-negative when stepping back: from tvHire (0) backwards, (0 - 1 + 4) % 4 = 3
                // gives tvBunker, and from tvBunker forwards, (3 + 1 + 4) % 4 = 0 gives tvHire.
                // The loop checks the other three grids and skips any whose next or previous cell
                // view is null.
                var views = new DataViewBase[] { tvHire, tvFreight, tvPortCharge, tvBunker };

                var current = Array.IndexOf(views, view);
                var step = isNext ? 1 : -1;
                for (var cnt = 1; cnt < views.Length; cnt++)
                {
                    var checkView = views[(current + step * cnt + views.Length) % views.Length];
                    if ((isNext ? checkView.GetNextCellView() : checkView.GetPrevCellView()) != null)
                    {
                        return checkView;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// The cell editor is closed and the grid refreshed before the CEV is cloned. The dialog
        /// works on the clone, and the callback passed to ShowDialog hands the dialog's result to
        /// ChangeCevData.
        /// </summary>
        private void BtnCevDetail_Click(object sender, RoutedEventArgs e)
        {
            CloseHireEditor(sender);
            var dialog = new CevWindow(
                new DialogOwner(Window.GetWindow(this), WindowStartupLocation.CenterOwner),
                (Cev)ViewModel.Variables.Value.Hire.Cev.Clone());
            dialog.ShowDialog(() => { ChangeCevData( dialog.GetCev());});
        }

        private void ChangeCevData(Cev cev )
        {            
            this.ViewModel.ChangeCevData(cev);
            this.StartApplyTwinkle();
        }

        private void BtnBallastBonusDetail_Click(object sender, RoutedEventArgs e)
        {
            CloseHireEditor(sender);
            // A temporary Hire carries the current daily hire (null becomes 0) and the
            // add-commission rate into the dialog, alongside a clone of the ballast bonus.
            var hire = new Hire();
            hire.SetDailyHire(ViewModel.Variables.Value.Hire.DailyHire ?? 0);
            hire.SetAddCommRate(ViewModel.Variables.Value.Hire.HireAddCommRate);
            var dialog = new BallastBonusDialog(
                new DialogOwner(Window.GetWindow(this), WindowStartupLocation.CenterOwner),
                (BallastBonus)ViewModel.Variables.Value.Hire.BallastBonus.Clone(),
                hire);

            dialog.ShowDialog(() => { ChangeBallastBonusData(dialog.GetBallastBonus()); });
           
        }

        private void ChangeBallastBonusData(BallastBonus ballastBonus)
        {
            this.ViewModel.ChangeBallastBonusDataBatu(ballastBonus);
            this.StartApplyTwinkle();
        }

        /// <summary>
        /// The sender is a button inside a cell's button editor. Its DataContext chain, ButtonInfo
        /// then EditGridCellData, leads to the cell whose editor is closed. If the chain does not
        /// match, only the grid refresh happens.
        /// </summary>
        private void CloseHireEditor(object sender)
        {
            var currentCell = FindCellData();
            if (currentCell != null)
            {
                currentCell.View.CloseEditor();
            }

            gHire.RefreshData();

            EditGridCellData FindCellData()
            {
                if (sender is Button button
                    && button.DataContext is DevExpress.Xpf.Editors.ButtonInfo buttonInfo
                    && buttonInfo.DataContext is EditGridCellData cellData)
                {
                    return cellData;
                }

                return null;
            }
        }

        private void TvFreight_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            HandleVariableViewKeyDown(e, tvFreight);
        }

        /// <summary>
        /// After inserting or deleting, focus goes to the amount cell of the row at
        /// LastFreightIndex.
        /// </summary>
        private void FreightRowButton_AddButtonClick(object sender, System.EventArgs e)
        {
            ViewModel.InsertFreight();
            FocusLastFreightSet();
        }

        private void FreightRowButton_DeleteButtonClick(object sender, System.EventArgs e)
        {
            ViewModel.DeleteFreight();
            FocusLastFreightSet();
        }

        private void FocusLastFreightSet()
        {
            FocusRowCell(tvFreight, gcFreightAmount, ViewModel.LastFreightIndex);
        }

        /// <summary>
        /// UpdateLayout runs first so added or removed rows exist in the grid before focus is set.
        /// The column is always set, but a negative row handle leaves the focused row unchanged.
        /// </summary>
        private void FocusRowCell(GeneralTableView view, GridColumn column, int rowHandle)
        {
            var grid = view.Grid;
            grid.UpdateLayout();

            grid.CurrentColumn = column;
            if (rowHandle >= 0)
            {
                view.FocusedRowHandle = rowHandle;
            }
        }

        private void TvPortCharge_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            HandleVariableViewKeyDown(e, tvPortCharge);
        }

        private void PortChargeRowButton_AddButtonClick(object sender, System.EventArgs e)
        {
            var itemType = GetPortChargeItemType(sender);
            if (itemType == null)
            {
                return;
            }

            ViewModel.InsertPortCharge(itemType.Value);
            FocusLastPortChargeItem(itemType.Value);
        }

        private void PortChargeRowButton_DeleteButtonClick(object sender, System.EventArgs e)
        {
            var itemType = GetPortChargeItemType(sender);
            if (itemType == null)
            {
                return;
            }

            ViewModel.DeletePortcharges(itemType.Value);
            FocusLastPortChargeItem(itemType.Value);
        }

        private void FocusLastPortChargeItem(WorkbookVariablePortChargeViewItemType itemType)
        {
            // FindLastIndex gives the position of the last item of the given type, or -1 when none
            // remains, for example after deleting the last one. That position is then used as the
            // row handle.
            var rowHandle = ViewModel.Variables.Value.PortCharge.Items.ToList()
                .FindLastIndex(item => item.ItemType == itemType);

            FocusRowCell(tvPortCharge, gcPortChargeAmount, rowHandle);
        }

        /// <summary>
        /// Reads the type from the row of the cell that holds the button. It returns null when the
        /// sender is not inside a port-charge row, and the add and delete handlers then do nothing.
        /// </summary>
        private WorkbookVariablePortChargeViewItemType? GetPortChargeItemType(object sender)
        {
            if (sender is FrameworkElement element
                && element.DataContext is GridCellData cellData
                && cellData.Row is WorkbookVariablePortChargeViewItem portCharge)
            {
                return portCharge.ItemType;
            }

            return null;
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            HandleVariableViewKeyDown(e, tvBunker);
        }

        /// <summary>
        /// The dropdown opens only when the editor really has keyboard focus, so activating it
        /// without focus shows no popup.
        /// </summary>
        private void BunkerEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is not BunkerEdit editor)
            {
                return;
            }

            if (editor.IsKeyboardFocusWithin)
            {
                editor.ShowPopup();
            }
        }

        /// <summary>
        /// While the user is editing, cancels choosing a bunker name that another non-empty row in
        /// the same grid already uses. Example: with rows A and B, picking A in B's row is
        /// cancelled, but B stays selectable because the row's own name is excluded. Unfocused
        /// changes and unrecognised grids pass through.
        /// </summary>
        private void BunkerEdit_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            if (sender is not BunkerEdit editor)
            {
                return;
            }

            if (!editor.IsKeyboardFocusWithin)
            {
                return;
            }

            var usingBunkerNames = GetUsingBunkerNames(editor);
            if (usingBunkerNames == null)
            {
                return;
            }

            if (!usingBunkerNames.Contains(e.NewValue as string))
            {
                return;
            }

            e.IsCancel = true;
            e.Handled = true;
        }

        /// <summary>
        /// Returns null when the editor is not bound to a bunker row in an ObservableCollection of
        /// BunkerParcelItem&lt;double?&gt;. The caller then allows the change.
        /// </summary>
        private List<string> GetUsingBunkerNames(BunkerEdit editor)
        {
            if (editor.DataContext is EditGridCellData cellData
                && cellData.View is TableView view
                && view.Grid.ItemsSource is ObservableCollection<BunkerParcelItem<double?>> items)
            {
                var row = cellData.Row as BunkerParcelItem<double?>;
                if (row != null)
                {
                    return items
                        .Where(i => !BunkerItem.IsNullOrEmpty(i) && i != row)
                        .Select(i => i.GetBunkerName())
                        .Distinct()
                        .ToList();
                }
            }

            return null;
        }

        private void BunkerEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            if (sender is not BunkerEdit editor)
            {
                return;
            }

            // Passes the popup's close mode on to the editor's DecodeValue.
            editor.DecodeValue(e.CloseMode);
        }

        private void BunkerRowButton_AddButtonClick(object sender, System.EventArgs e)
        {
            // The row handle is converted to a source-list index before inserting at that
            // position. Focus then moves down one row.
            var index = gBunker.GetListIndexByRowHandle(tvBunker.FocusedRowHandle);
            ViewModel.InsertBunkerItem(index);
            tvBunker.MoveNextRow();
            gBunker.UpdateLayout();
        }

        private void BunkerRowButton_DeleteButtonClick(object sender, System.EventArgs e)
        {
            var index = gBunker.GetListIndexByRowHandle(tvBunker.FocusedRowHandle);
            ViewModel.DeleteBunkerItem(index);
            gBunker.UpdateLayout();
        }

        /// <summary>
        /// Loads bunkers from the recent port in the view model, then marks the change and
        /// refreshes the bunker grid.
        /// </summary>
        private void BtnBunkerRecent_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.GetBunkerFromRecentPort();
            StartApplyTwinkle();
            gBunker.RefreshData();
        }

        /// <summary>
        /// A validation failure shows a message and stops. A declined confirmation stops with the
        /// twinkle still on. Only when both pass is the twinkle cleared and ApplyClick raised.
        /// </summary>
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            if (!ViewModel.ValidateVariables())
            {
                MessageDialog.Show(this, Message.MSG0245);

                return;
            }

            if (!ConfirmApplyToAllSheets())
            {
                return;
            }

            ClearApplyTwinkle();

            ApplyClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true at once when the confirmation setting is off. Ticking the do-not-show-again
        /// box turns that setting off whatever answer was chosen. The result is true only when the
        /// dialog's Result equals the expected value.
        /// </summary>
        private bool ConfirmApplyToAllSheets()
        {
            if (!OptionManager.Settings.ConfirmApplyToAllSheets)
            {
                return true;
            }

            var dialog = new MessageDialog();
            dialog.Title = "";
            dialog.Message = string.Concat(
                Message.ResourceManager.GetString(""),
                "",
                string.Format("", ViewModel.SheetCount),
                "");
            dialog.DialogType = MessageDialogType.Confirm;
            dialog.Owner = Window.GetWindow(this);
            dialog.IsDoNotShowAgainVisible = true;
            dialog.ShowDialog();

            if (dialog.IsDoNotShowAgainChecked)
            {
                OptionManager.SetConfirmApplyToAllSheets(false);
            }

            return dialog.Result == "";
        }

        /// <summary>
        /// Clicking a sheet name in the profit grid selects that sheet in the workbook. If the name
        /// is not in SheetNames, IndexOf returns -1 and that value is assigned as it is.
        /// </summary>
        private void TeSheetName_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is not DevExpress.Xpf.Editors.TextEdit te)
            {
                return;
            }

            if (te.DataContext is not EditGridCellData cell
                || cell.Row is not WorkbookVariableProfitViewItem profit)
            {
                return;
            }

            var index = ViewModel.Workbook.SheetNames.IndexOf(profit.SheetName);

            ViewModel.Workbook.SelectedSheetIndex = index;
        }
    }
}
