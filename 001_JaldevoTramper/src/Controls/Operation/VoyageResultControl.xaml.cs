/*
 * Hosts the voyage result screen's grids: two expense grids, two result grids and a bunker expense
 * grid. It turns their button clicks and cell edits into public events for a parent to handle. It
 * also moves the keyboard between the grids so that Tab, Enter and the arrow keys walk the
 * editable cells as one path. The path runs from the second expense grid through the bunker rows
 * into the first result grid. FocusChanged is raised when the user moves back or up past the start
 * of that path. The bunker grid also gets its own cell colours, taken from the VoyageVM in
 * DataContext and its sheet's bunker settings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// VoyageResultControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageResultControl
    {
        /// <summary>
        /// Table restored by SetFocus(false), as long as its grid still shows at least one row;
        /// when it is null, focus goes to the expense grid instead.
        /// </summary>
        private TableView lastFocusedTable;

        public VoyageResultControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registered without metadata, so the value is null until a binding or caller sets it.
        /// </summary>
        public static readonly DependencyProperty InitialSheetProperty =
            DependencyProperty.Register(nameof(InitialSheet), typeof(ISheetVM), typeof(VoyageResultControl));

        /// <summary>
        /// Sheet
        /// </summary>
        public ISheetVM InitialSheet
        {
            get { return (ISheetVM)this.GetValue(InitialSheetProperty); }
            set { this.SetValue(InitialSheetProperty, value); }
        }
        
        /// <summary>
        /// Direct cast of DataContext, so reading it throws when the context is set but is not a
        /// VoyageVM; the appearance handler uses a safe 'as' cast instead.
        /// </summary>
        private VoyageVM ViewModel
        {
            get { return (VoyageVM)this.DataContext; }
        }

        /// <summary>
        /// 포커스가 이 컨트롤의 그리드를 벗어날 때 발생한다.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        /// Each of these click events is raised by the matching button handler below. Only
        /// ComparisonButtonClick passes the clicked button as sender; the others pass this control.
        /// </summary>
        public event EventHandler ComparisonButtonClick;

        public event EventHandler ResultPlusButtonClick;

        public event EventHandler RemarkButtonClick;

        public event EventHandler ILOHCButtonClick;

        public event EventHandler BallastBonusButtonClick;

        public event EventHandler DemDesButtonClick;

        public event EventHandler BunkerExpenseButtonClick;

        public event EventHandler OffHireButtonClick;

        public event EventHandler AddCommButtonClick;

        public event EventHandler BrokerageButtonClick;

        public event EventHandler CevButtonClick;

        public event EventHandler LinerTermButtonClick;

        public event EventHandler FreightTaxButtonClick;

        public event EventHandler BunkerSimulatorClick;

        public event EventHandler PortChargeButtonClick;

        public event EventHandler BunkerExpenseUnitPriceChanged;

        public event EventHandler BunkerExpenseQuantityChanged;

        public event EventHandler BunkerExpenseIsLumpsumConsumptionChanged;

        public event EventHandler OthersButtonClick;

        public event EventHandler BunkerInfoClick;

        public event EventHandler HireButtonClick;

        public event EventHandler HireChanged;

        public event EventHandler EmissionButtonClick;

        /// <summary>
        /// 모든 그리드의 편집기를 닫는다.
        /// </summary>
        public void CloseEditor()
        {            
            // Ends any open cell editor in all five grids, for example before the parent reads or
            // recalculates values.
            this.gVoyageExpense1.View.CloseEditor();
            this.gVoyageResult1.View.CloseEditor();
            this.gVoyageResult2.View.CloseEditor();
            this.gcBunkerExpense.View.CloseEditor();
            this.gVoyageExpense2.View.CloseEditor();
        }

        /// <summary>
        /// 해당 컨트롤의 모든 그리드 데이터를 갱신한다.
        /// </summary>
        public void Refresh()
        {
            // The bunker grid is refreshed last and through RefreshBunkerData, so its ItemsSource
            // binding is re-read and its focused row kept.
            this.gVoyageExpense1.RefreshData();
            this.gVoyageResult2.RefreshData();
            this.gVoyageResult1.RefreshData();
            this.gVoyageExpense2.RefreshData();

            this.RefreshBunkerData();
        }

        public void RefreshBunkerData()
        {
            // The focused row is saved before the refresh because a refresh can move focus to
            // another row.
            int currentRowHandle = this.tvBunkerExpense.FocusedRowHandle;

            try
            {
                // Forcing the ItemsSource binding to update the target makes the grid take up a
                // replaced collection, not just changed rows.
                this.gcBunkerExpense.GetBindingExpression(GridControl.ItemsSourceProperty).UpdateTarget();
                this.gcBunkerExpense.RefreshData();
            }
            finally
            {
                // Runs in finally so focus is put back even if the refresh throws. The saved
                // handle is only restored when it is a data row that still exists: a negative
                // handle, or one at or past the new visible row count, is dropped. For example,
                // handle 3 with only 2 visible rows left is not restored.
                if (currentRowHandle >= 0 && currentRowHandle < this.gcBunkerExpense.VisibleRowCount)
                    this.tvBunkerExpense.FocusedRowHandle = currentRowHandle;
            }
        }

        /// <summary>
        /// initFocus가 true이거나 마지막으로 포커스된 테이블이 없으면 Expense 그리드로 포커스를 이동한다.
        /// </summary>
        /// <param name="initFocus"></param>
        public void SetFocus(bool initFocus = false)
        {
            // Row 0, column 5 of the second expense grid is the first editable cell on the
            // keyboard path; the expense key handler treats columns at or below 5 as its start.
            if (initFocus || this.lastFocusedTable == null || this.lastFocusedTable.Grid.VisibleRowCount == 0)
                this.FocusGridCell((GeneralTableView)this.gVoyageExpense2.View, 5, 0);
            else
                this.lastFocusedTable.Focus();
        }

        #region 위치 이동 처리

        /// <summary>
        /// Used when focus enters from outside. Forward Tab and Enter always start at the first
        /// expense cell, while Shift+Tab, other keys or a null argument return to the last focused
        /// table when possible.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                this.SetFocus(false);
                return;
            }

            if ((e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) || e.Key == Key.Enter)
            {
                this.SetFocus(true);
            }
            else
            {
                this.SetFocus(false);
            }
        }

        #endregion
        #region 버튼 클릭시

        private void TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Forwards every cell change of the view wired to this handler, with the grid's event
            // args as the EventArgs.
            this.HireChanged?.Invoke(this, e);
        }

        private void BtnComparison_Click(object sender, RoutedEventArgs e)
        {
            this.ComparisonButtonClick?.Invoke(sender, e);
        }

        private void BtnResultPlus_Click(object sender, RoutedEventArgs e)
        {
            this.ResultPlusButtonClick?.Invoke(this, e);
        }

        private void BtnRemark_Click(object sender, RoutedEventArgs e)
        {
            this.RemarkButtonClick?.Invoke(this, e);
        }

        private void BtnILOHC_Click(object sender, RoutedEventArgs e)
        {
            // Hire, ILOHC, ballast bonus and CEV buttons go through RaiseEditButtonEvent because
            // they sit inside grid cell editors and need that editor closed afterwards.
            this.RaiseEditButtonEvent(this.ILOHCButtonClick, sender, e);
        }

        private void BtnBallastBonus_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEvent(this.BallastBonusButtonClick, sender, e);
        }

        private void BtnDemDes_Click(object sender, RoutedEventArgs e)
        {
            this.DemDesButtonClick?.Invoke(this, e);
        }

        private void BtnBunkerExpense_Click(object sender, RoutedEventArgs e)
        {
            this.BunkerExpenseButtonClick?.Invoke(this, e);
        }

        private void BtnOffHire_Click(object sender, RoutedEventArgs e)
        {
            this.OffHireButtonClick?.Invoke(this, e);
        }

        private void BtnAddComm_Click(object sender, RoutedEventArgs e)
        {
            this.AddCommButtonClick?.Invoke(this, e);
        }

        private void BtnBrokerage_Click(object sender, RoutedEventArgs e)
        {
            this.BrokerageButtonClick?.Invoke(this, e);
        }

        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEvent(this.CevButtonClick, sender, e);
        }

        private void BtnLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            this.LinerTermButtonClick?.Invoke(this, e);
        }

        private void BtnFreightTax_Click(object sender, RoutedEventArgs e)
        {
            this.FreightTaxButtonClick?.Invoke(this, e);
        }

        private void BtnBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            this.BunkerSimulatorClick?.Invoke(this, e);
        }

        private void BtnPortCharge_Click(object sender, RoutedEventArgs e)
        {
            this.PortChargeButtonClick?.Invoke(this, e);
        }

        private void BtnEmission_Click(object sender, RoutedEventArgs e)
        {
            this.EmissionButtonClick?.Invoke(this, e);
        }

        private void BtnOthers_Click(object sender, RoutedEventArgs e)
        {
            this.OthersButtonClick?.Invoke(this, e);
        }

        private void BtnBunkerInfomation_Click(object sender, RoutedEventArgs e)
        {
            this.BunkerInfoClick?.Invoke(this, e);
        }

        private void BtnHire_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEvent(this.HireButtonClick, sender, e);
        }

        private void RaiseEditButtonEvent(EventHandler eventHandler, object sender, EventArgs e)
        {
            // Finds the grid cell that owns the button. The button's DataContext is either the
            // cell data itself or a ButtonInfo whose own DataContext is the cell data.
            EditGridCellData FindEditCell()
            {
                var button = sender as Button;
                if (button == null)
                    return null;

                if (button.DataContext is EditGridCellData cellData)
                    return cellData;

                if (button.DataContext is ButtonInfo buttonInfo && buttonInfo.DataContext is EditGridCellData ownerCellData)
                    return ownerCellData;

                return null;
            }

            EditGridCellData editCell = FindEditCell();

            // When the sender is not a button or no owning cell is found, nothing is raised, not
            // even the event.
            if (editCell == null)
                return;

            if (eventHandler != null)
                eventHandler(this, e);

            // The editor is closed only after subscribers have run, so they see the cell still in
            // edit state and the grid then shows the result.
            editCell.View.CloseEditor();
        }

        #endregion
        #region BunkerExpense

        private void TvBunkerExpense_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Only unit price and quantity edits are forwarded; changes in other bunker columns
            // raise nothing here.
            if (e.Column == this.gcBunkerUnitPrice)
            {
                this.BunkerExpenseUnitPriceChanged?.Invoke(this, e);
            }
            else if (e.Column == this.gcBunkerQuantity)
            {
                this.BunkerExpenseQuantityChanged?.Invoke(this, e);                
            }
        }

        private void TvBunkerExpense_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            void FocusExpenseGrid()
            {
                // Backward exit from the bunker grid lands on row 0 of the expense grid at
                // LastExpenseColumnIndex, its last editable column.
                this.FocusGridCell((GeneralTableView)this.gVoyageExpense2.View, this.LastExpenseColumnIndex, 0);
            }

            void FocusResultGrid()
            {
                this.FocusGridCell((GeneralTableView)this.gVoyageResult1.View, 1, 0);
            }

            void HandleUnitPriceKey()
            {
                // Left only leaves the grid from the unit price column and only when the view
                // reports it can move the cell. The target here is fixed column 5 of the expense
                // grid, not LastExpenseColumnIndex.
                if (this.tvBunkerExpense.CanMoveCell(e) && this.gcBunkerExpense.CurrentColumn == this.gcBunkerUnitPrice)
                {
                    this.FocusGridCell((GeneralTableView)this.gVoyageExpense2.View, 5, 0);
                    e.Handled = true;
                }
            }

            void HandleQuantityKey()
            {
                if (this.tvBunkerExpense.CanMoveCell(e) && this.gcBunkerExpense.CurrentColumn == this.gcBunkerQuantity)
                {
                    FocusResultGrid();
                    e.Handled = true;
                }
            }

            void CloseBunkerEditor()
            {
                // Down on the last bunker row only ends editing and swallows the key, so Down
                // never leaves the bunker grid.
                if (this.tvBunkerExpense.IsLastRowFocused())
                {
                    this.tvBunkerExpense.CloseEditor();
                    e.Handled = true;
                }
            }

            void HandleBunkerKeyCode()
            {
                // Delete or Backspace clears the cell to null only when no editor is open and the
                // column's AllowEditing is not False; while editing, the key goes to the editor
                // text.
                if (!this.tvBunkerExpense.IsEditing && this.gcBunkerExpense.CurrentColumn.AllowEditing != DefaultBoolean.False)
                {
                    this.gcBunkerExpense.SetFocusedRowCellValue((GridColumn)this.gcBunkerExpense.CurrentColumn, null);
                    e.Handled = true;
                }
            }

            void MoveBunkerCellNext()
            {
                if (this.gcBunkerExpense.CurrentColumn != this.gcBunkerUnitPrice)
                    return;

                // Enter moves on only from the unit price column while an editor is open and its
                // value passes validation; otherwise the key is left to the shared handler.
                if (this.tvBunkerExpense.ActiveEditor == null || this.tvBunkerExpense.HasValidationError)
                    return;

                if (this.tvBunkerExpense.IsLastRowFocused())
                    FocusResultGrid();
                else
                    this.tvBunkerExpense.FocusedRowHandle++;

                e.Handled = true;
            }

            void HandleBunkerKeyDown()
            {
                if (this.gcBunkerExpense.CurrentColumn != this.gcBunkerUnitPrice)
                    return;

                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    // Shift+Tab on the first row returns without marking the key handled, so the
                    // shared handler below decides where focus goes, which can be the expense
                    // grid.
                    if (this.tvBunkerExpense.IsFirstRowFocused())
                        return;

                    this.tvBunkerExpense.FocusedRowHandle--;
                }
                else if (this.tvBunkerExpense.IsLastRowFocused())
                {
                    FocusResultGrid();
                }
                else
                {
                    this.tvBunkerExpense.FocusedRowHandle++;
                }

                e.Handled = true;
            }

            // Left, Right, Down, Delete and Backspace return straight away, so the shared handler
            // never sees them. Enter and Tab break so that, when their local handler did not act,
            // the shared handler still runs.
            switch (e.Key)
            {
                case Key.Left:
                    HandleUnitPriceKey();
                    return;
                case Key.Right:
                    HandleQuantityKey();
                    return;
                case Key.Down:
                    CloseBunkerEditor();
                    return;
                case Key.Delete:
                case Key.Back:
                    HandleBunkerKeyCode();
                    return;
                case Key.Enter:
                    MoveBunkerCellNext();
                    break;
                case Key.Tab:
                    HandleBunkerKeyDown();
                    break;
            }

            // The shared handler gets callbacks for leaving backwards to the expense grid (its last
            // column) and forwards to the result grid (column 1).
            if (!e.Handled)
                this.tvBunkerExpense.HandleKeyDown(e, FocusExpenseGrid, FocusResultGrid);
        }

        private void TvResult1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var tableView = (GeneralTableView)sender;
            // The first result grid's editable cells are at columns 1, 3 and 5, so Tab and Enter
            // step by two. For example, Tab from 1 goes to 3, then 5, then only closes the editor;
            // Shift+Tab from 3 goes to 1, then to the bunker grid.
            int columnIndex = this.gVoyageResult1.Columns.IndexOf((GridColumn)this.gVoyageResult1.CurrentColumn);

            void leaveEditor()
            {
                // Backward exit from column 1 goes to the unit price column of the last visible
                // bunker row, the row just before this grid on the keyboard path.
                if (columnIndex <= 1)
                {
                    if (this.gcBunkerExpense.VisibleRowCount > 0)
                    {
                        // Visible index is converted to a row handle because FocusGridCell expects
                        // a handle, and handles and visible indexes can differ.
                        FocusGridCell(this.tvBunkerExpense, 1, this.gcBunkerExpense.GetRowHandleByVisibleIndex(this.gcBunkerExpense.VisibleRowCount - 1));
                    }
                    else
                    {
                        tableView.CloseEditor();
                    }
                }
                else
                {
                    this.gVoyageResult1.CurrentColumn = this.gVoyageResult1.Columns[columnIndex - 2];
                }
            }

            void enterEditor()
            {
                // Column 5 is the end of the keyboard path, so going forward from it only ends
                // editing and keeps focus here.
                if (columnIndex >= 5)
                {
                    tableView.CloseEditor();
                }
                else
                {
                    this.gVoyageResult1.CurrentColumn = this.gVoyageResult1.Columns[columnIndex + 2];
                }
            }

            switch (e.Key)
            {
                case Key.Left:
                    // Unlike Shift+Tab, Left returns to the first bunker row, not the last.
                    if (tableView.CanMoveCell(e))
                    {
                        if (this.gcBunkerExpense.VisibleRowCount > 0)
                            FocusGridCell(this.tvBunkerExpense, 1, this.gcBunkerExpense.GetRowHandleByVisibleIndex(0));
                        else
                            tableView.CloseEditor();

                        e.Handled = true;
                    }
                    break;
                case Key.Right:
                    if (tableView.CanMoveCell(e))
                    {
                        tableView.CloseEditor();
                        e.Handled = true;
                    }
                    break;
                case Key.Up:
                    if (columnIndex <= 1)
                    {
                        // Up from column 0 or 1 leaves the control: FocusChanged gets the key args
                        // so the parent can see which key caused the exit.
                        this.FocusChanged?.Invoke(this, e);
                        e.Handled = true;
                    }
                    break;
                case Key.Down:
                    if (columnIndex >= 5)
                    {
                        tableView.CloseEditor();
                        e.Handled = true;
                    }
                    break;
                case Key.Enter:
                    // Enter moves on only while an editor is open; without one the grid handles
                    // Enter itself, typically by opening the editor.
                    if (this.gVoyageResult1.View.ActiveEditor != null)
                    {
                        enterEditor();
                        e.Handled = true;
                    }
                    break;
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        leaveEditor();
                    else
                        enterEditor();

                    // Tab is always swallowed here, so the grid's own Tab navigation never runs in
                    // this view.
                    e.Handled = true;
                    break;
                case Key.Delete:
                case Key.Back:
                    if (!this.gVoyageResult1.View.IsEditing && this.gVoyageResult1.CurrentColumn.AllowEditing != DefaultBoolean.False)
                    {
                        this.gVoyageResult1.SetFocusedRowCellValue((GridColumn)this.gVoyageResult1.CurrentColumn, null);
                        // Refreshed right after clearing so that values computed from the cleared
                        // cell are shown at once.
                        this.gVoyageResult1.RefreshData();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 지정한 셀로 포커스를 이동한다.
        /// </summary>
        private void FocusGridCell(TableView tableView, int columnIndex, int rowHandle)
        {
            // Row is set before column so the column change applies to the intended row.
            // ElementAtOrDefault gives null for an index out of range, which clears the current
            // column instead of throwing.
            tableView.FocusedRowHandle = rowHandle;
            tableView.Grid.CurrentColumn = tableView.Grid.Columns.ElementAtOrDefault(columnIndex);
            tableView.Focus();
        }

        private void TvBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var sheetVM = this.DataContext as VoyageVM;

            // Without a VoyageVM or a BunkerExpense row, the handler returns with e.Handled
            // unchanged, so the grid's default look applies.
            if (sheetVM == null)
            {
                return;
            }

            var item = this.gcBunkerExpense.GetRow(e.RowHandle) as BunkerExpense;

            if (item == null)
                return;

            void SetBackground()
            {
                // Highlight colour only while keyboard focus is inside the bunker grid, so a
                // focused cell does not stay highlighted after focus moves to another grid.
                if (e.SelectionState == SelectionState.Focused && !e.Handled && this.gcBunkerExpense.IsKeyboardFocusWithin)
                {
                    e.Result = SystemColors.HighlightBrush;
                    return;
                }

                if (e.Column == this.gcBunkerType)
                {
                    e.Result = (Brush)Application.Current.FindResource("");
                }
                else if (e.Column == this.gcBunkerUnitPrice)
                {
                    // The unit price background depends on the sheet's price type, the VoyageVM
                    // price date and whether the unit price is fixed;
                    // BunkerExpense.GetUnitPriceBrush chooses the brush.
                    e.Result = BunkerExpense.GetUnitPriceBrush(sheetVM.Sheet.BunkerSetting.PriceType, item, sheetVM.BunkerPriceDate, sheetVM.Sheet.BunkerSetting.IsFixedUnitPrice);
                }
                else if (e.Column == this.gcBunkerQuantity)
                {
                    // With lumpsum consumption, null leaves the quantity cell at the grid's
                    // default background.
                    e.Result = sheetVM.Sheet.BunkerSetting.IsLumpsumConsumption ? null : (Brush)Application.Current.FindResource("");
                }
                else if (e.Column == this.gcBunkerPrice)
                {
                    e.Result = (Brush)Application.Current.FindResource("");
                }
            }

            void SetForeground()
            {
                if (e.Column == this.gcBunkerUnitPrice)
                {
                    // GetValueOrDefault treats a missing price as 0, so an empty cell is not red.
                    // A price is shown in red when it is negative, or when the unit price is not
                    // fixed and the price sheet has no unit price. For example, -5 is always red,
                    // and 120 is red only in that second case.
                    bool isInvalid = item.UnitPrice.GetValueOrDefault() < 0
                        || (!sheetVM.Sheet.BunkerSetting.IsFixedUnitPrice && !sheetVM.Sheet.PriceSheet.HasUnitPrice);
                    e.Result = isInvalid ? Brushes.Red : null;
                }
                else if (e.Column == this.gcBunkerQuantity)
                {
                    // Same rule for quantity, with lumpsum consumption taking the place of the
                    // fixed unit price and HasQuantity the place of HasUnitPrice.
                    bool isInvalid = item.Quantity.GetValueOrDefault() < 0
                        || (!sheetVM.Sheet.BunkerSetting.IsLumpsumConsumption && !sheetVM.Sheet.PriceSheet.HasQuantity);
                    e.Result = isInvalid ? Brushes.Red : null;
                }
                else if (e.Column == this.gcBunkerPrice)
                {
                    e.Result = item.Price.GetValueOrDefault() < 0 ? Brushes.Red : null;
                }
            }

            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                SetBackground();
            }
            else if (e.Property == System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                SetForeground();
            }

            // Marked handled for every property, even ones neither branch sets, so the grid
            // applies e.Result as left.
            e.Handled = true;
        }

        private void CheckEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the preview event handled keeps the check editor from toggling itself; the
            // lumpsum setting changes only through whoever handles
            // BunkerExpenseIsLumpsumConsumptionChanged.
            e.Handled = true;
            this.BunkerExpenseIsLumpsumConsumptionChanged?.Invoke(this, e);
        }

        private void TvDummyBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is overridden; foreground stays with the grid because the event
            // is left unhandled for it.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = (Brush)Application.Current.FindResource("");
                e.Handled = true;
            }
        }

        #endregion
        #region Result

        private void TvVoyageExpense2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //VoyageExpense Margin 연산
            if (e.Column.FieldName.Equals("ServiceChargeRate"))
            {
                // Each rate column updates one matching total margin on the view model. The cast
                // needs the edited value to be a double or null; a null value is passed on as is.
                this.ViewModel.SetLoadingTotalMargin((double?)e.Value);
            }
            else if (e.Column.FieldName.Equals("BrokerageRate"))
            {
                this.ViewModel.SetDischargingTotalMargin((double?)e.Value);
            }
            else if (e.Column.FieldName.Equals("SwapCommissionRate"))
            {
                this.ViewModel.SetSwapTotalMargin((double?)e.Value);
            }
        }

        private void TvVoyageExpense2_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var tableView = (GeneralTableView)sender;
            // The expense grid's editable cells also sit every second column, from 5 up to its last, so
            // Tab and Enter move by two.
            int columnIndex = this.gVoyageExpense2.Columns.IndexOf((GridColumn)this.gVoyageExpense2.CurrentColumn);

            void leaveEditor()
            {
                // Shift+Tab at the first editable column, 5, leaves the control; for example 9
                // goes to 7, then 5, then FocusChanged is raised.
                if (columnIndex <= 5)
                {
                    this.FocusChanged?.Invoke(this, e);
                }
                else
                {
                    this.gVoyageExpense2.CurrentColumn = this.gVoyageExpense2.Columns[columnIndex - 2];
                }
            }

            void enterEditor()
            {
                // Going forward from the last editable column (the grid's last) enters the unit price
                // column of the first bunker row, or only closes the editor when there are no
                // bunker rows.
                if (columnIndex >= this.LastExpenseColumnIndex)
                {
                    if (this.gcBunkerExpense.VisibleRowCount > 0)
                    {
                        FocusGridCell(this.tvBunkerExpense, 1, this.gcBunkerExpense.GetRowHandleByVisibleIndex(0));
                    }
                    else
                    {
                        tableView.CloseEditor();
                    }
                }
                else
                {
                    this.gVoyageExpense2.CurrentColumn = this.gVoyageExpense2.Columns[columnIndex + 2];
                }
            }

            switch (e.Key)
            {
                case Key.Left:
                    // Left at the edge only ends editing and stays in the grid; leaving backwards
                    // happens through Up or Shift+Tab.
                    if (tableView.CanMoveCell(e))
                    {
                        tableView.CloseEditor();
                        e.Handled = true;
                    }
                    break;
                case Key.Right:
                    // Right at the edge goes to the unit price column of the first bunker row, the
                    // same target as forward Tab from the last column.
                    if (tableView.CanMoveCell(e))
                    {
                        if (this.gcBunkerExpense.VisibleRowCount > 0)
                            FocusGridCell(this.tvBunkerExpense, 1, this.gcBunkerExpense.GetRowHandleByVisibleIndex(0));
                        else
                            tableView.CloseEditor();

                        e.Handled = true;
                    }
                    break;
                case Key.Up:
                    if (columnIndex <= 5)
                    {
                        this.FocusChanged?.Invoke(this, e);
                        e.Handled = true;
                    }
                    break;
                case Key.Down:
                    // Down from the last editable column only ends editing, matching the result
                    // grid's behaviour at its last column.
                    if (columnIndex >= this.LastExpenseColumnIndex)
                    {
                        tableView.CloseEditor();
                        e.Handled = true;
                    }
                    break;
                case Key.Enter:
                    if (this.gVoyageExpense2.View.ActiveEditor != null)
                    {
                        enterEditor();
                        e.Handled = true;
                    }
                    break;
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        leaveEditor();
                    else
                        enterEditor();

                    // Tab is always swallowed, so the grid's own Tab navigation never runs in this
                    // view.
                    e.Handled = true;
                    break;
                case Key.Delete:
                case Key.Back:
                    // Clears the cell only when no editor is open and the column allows editing;
                    // the refresh then shows margins and totals recalculated from the cleared
                    // value.
                    if (!this.gVoyageExpense2.View.IsEditing && this.gVoyageExpense2.CurrentColumn.AllowEditing != DefaultBoolean.False)
                    {
                        this.gVoyageExpense2.SetFocusedRowCellValue((GridColumn)this.gVoyageExpense2.CurrentColumn, null);
                        this.gVoyageExpense2.RefreshData();
                        e.Handled = true;
                    }
                    break;
            }
        }

        #endregion
    }
}
