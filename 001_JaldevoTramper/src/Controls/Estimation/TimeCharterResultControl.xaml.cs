/*
 * Hosts the time-charter result panel, made of six grids: hire, operation, bunker expense, others
 * and two vertical result grids. The public methods close editors in, suspend, resume and refresh
 * all of them together. Button clicks and selected cell edits are not acted on here but forwarded
 * to the owner as events, with row handle 0 or 1 choosing between a head and a sub charter party
 * event. Key handlers on the bunker-expense and operation grids pass focus between those two
 * grids, or raise FocusChanged to hand it out of the control. Bunker cell colours are worked out
 * per cell from the TimeCharterVM found in DataContext and from the row's values.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// TimeCharterResultControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterResultControl
    {
        /// <summary>
        /// Raised with the original key arguments when focus should leave the grids here: through a
        /// ControlKeyAction callback from the bunker grid, or when the operation grid wants to move
        /// to an empty bunker grid.
        /// </summary>
        public event KeyEventHandler FocusChanged;
        /// <summary>
        /// Raised only for edits to the unit price column of a BunkerExpense row; other bunker
        /// columns raise nothing.
        /// </summary>
        public event BunkerApEventHandler BunkerExpenseUnitPriceChanged;
        public event EventHandler SubCpBrokerageButtonClick;
        public event EventHandler HeadCpBallastBonusButtonClick;
        public event EventHandler SubCpBallastBonusButtonClick;
        /// <summary>
        /// Carries the new ILOHC cell value, which arrives as null when the edited value is not a
        /// boxed double because the handler uses an as double? cast.
        /// </summary>
        public event EventHandler<double?> HeadCpIlohcChanged;
        public event EventHandler<double?> SubCpIlohcChanged;
        public event EventHandler HeadCpCEVButtonClick;
        public event EventHandler SubCpCEVButtonClick;
        public event EventHandler HeadCpBunkerButtonClick;
        public event EventHandler SubCpBunkerButtonClick;
        public event EventHandler OthersIncomeButtonClick;
        public event EventHandler OthersExpenseButtonClick;
        public event EventHandler BunkerCalculatorClick;
        public event EventHandler BunkerRecentClick;
        public event EventHandler BunkerInfoButtonClick;
        public event EventHandler BunkerSimulatorClick;
        public event EventHandler AnalyzerButtonClick;
        public event EventHandler RemarkButtonClick;
        public event EventHandler CharterBaseButtonClick;

        /// <summary>
        /// Row handles of the head and sub charter party rows. Handlers compare a grid row handle
        /// against these, and any other handle raises nothing.
        /// </summary>
        private const int HeadCpIndex = 0;
        private const int SubCpIndex = 1;

        public TimeCharterResultControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ends in-cell editing in all six grids, so a value still being typed is handed to the
        /// grid before the owner reads the data.
        /// </summary>
        public void CloseEditor()
        {
            this.gHireSection.View.CloseEditor();
            this.gOperationSection.View.CloseEditor();
            this.gcBunkerExpense.View.CloseEditor();
            this.gOthers.View.CloseEditor();
            this.vgcTimeCharterResult1.View.CloseEditor();
            this.vgcTimeCharterResult2.View.CloseEditor();
        }

        /// <summary>
        /// Must be paired with EndUpdate. Each BeginDataUpdate suspends that grid's refresh until
        /// its matching EndDataUpdate, so a missing EndUpdate leaves the grids without visual
        /// updates.
        /// </summary>
        public void BeginUpdate()
        {
            this.gHireSection.BeginDataUpdate();
            this.gOperationSection.BeginDataUpdate();
            this.gcBunkerExpense.BeginDataUpdate();
            this.gOthers.BeginDataUpdate();
            this.vgcTimeCharterResult1.BeginDataUpdate();
            this.vgcTimeCharterResult2.BeginDataUpdate();
        }

        public void EndUpdate()
        {
            this.gHireSection.EndDataUpdate();
            this.gOperationSection.EndDataUpdate();
            this.gcBunkerExpense.EndDataUpdate();
            this.gOthers.EndDataUpdate();
            this.vgcTimeCharterResult1.EndDataUpdate();
            this.vgcTimeCharterResult2.EndDataUpdate();
        }

        public void RefreshBunkerData() // 벙커 저장 데이터 다시 로드
        {
            // The focused row is saved first because rebinding the items source can move focus. It
            // is restored in finally, so focus is kept even if the reload throws.
            int lastFocusRow = this.tvBunkerExpense.FocusedRowHandle;
            try
            {
                // Makes the ItemsSource binding re-read its source, so a replaced collection is
                // picked up. The null-conditional skips this step when the grid has no binding on
                // ItemsSource.
                this.gcBunkerExpense.GetBindingExpression(DevExpress.Xpf.Grid.DataControlBase.ItemsSourceProperty)?.UpdateTarget();
                this.gcBunkerExpense.RefreshData();
            }
            finally
            {
                // Focus is restored only if the old handle still names a visible row. For example,
                // if row 3 had focus and only 2 rows remain, focus stays where the grid put it. A
                // negative handle, which means no data row was focused, is never restored.
                if (lastFocusRow >= 0 && lastFocusRow < this.gcBunkerExpense.VisibleRowCount)
                {
                    this.tvBunkerExpense.FocusedRowHandle = lastFocusRow;
                }
            }
        }

        /// <summary>
        /// The bunker grid goes through RefreshBunkerData instead of RefreshData so that its
        /// focused row survives the reload.
        /// </summary>
        public void Refresh()
        {
            this.gHireSection.RefreshData();
            this.gOperationSection.RefreshData();
            this.RefreshBunkerData();
            this.gOthers.RefreshData();
            this.vgcTimeCharterResult1.RefreshData();
            this.vgcTimeCharterResult2.RefreshData();
        }

        /// <summary>
        /// Without initFocus the current bunker row keeps focus; with it, focus moves to row 0. In
        /// both cases the current column becomes unit price. Nothing happens when the bunker grid
        /// has no visible rows.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (!initFocus)
            {
                FocusBunkerExpenseCell(this.tvBunkerExpense.FocusedRowHandle);
                return;
            }
            FocusBunkerExpenseCell(0);

            void FocusBunkerExpenseCell(int rowHandle)
            {
                if (this.gcBunkerExpense.VisibleRowCount > 0)
                {
                    this.tvBunkerExpense.FocusedRowHandle = rowHandle;
                    this.gcBunkerExpense.CurrentColumn = this.gcBunkerUnitPrice;
                    this.tvBunkerExpense.Focus();
                }
            }
        }

        /// <summary>
        /// Picks the starting cell from the key that brought focus here. Enter, or Tab with any
        /// modifiers other than exactly Shift, starts at the first bunker row. Shift+Tab, any other
        /// key or a null argument keeps the current row.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                this.SetFocus(false);
                return;
            }

            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                {
                    this.SetFocus(true);
                    return;
                }
            }

            if (e.Key == Key.Enter)
            {
                this.SetFocus(true);
                return;
            }

            this.SetFocus(false);
        }

        #region Event - CellValueChanged

        private void TvBunkerExpense_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            BunkerExpense bunkerExpense = e.Item as BunkerExpense;

            if (bunkerExpense == null) return;
            if (e.Column != gcBunkerUnitPrice) return;

            BunkerApEventHandler handler = this.BunkerExpenseUnitPriceChanged;
            if (handler == null) return;
            // The event carries the row's bunker type, whose sheet price takes the row's unit price.
            handler(this, new BunkerApEventArgs(bunkerExpense.BunkerType));
        }

        /// <summary>
        /// The button's Tag holds the EditGridCellData of the cell the button sits in, which gives
        /// both the column and the row. The column selects ballast bonus or CEV, and the row handle
        /// selects head or sub.
        /// </summary>
        private void BtnOperation_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            if (button == null) return;

            var editGridCellData = button.Tag as EditGridCellData;

            if (editGridCellData == null) return;

            switch (editGridCellData.Column)
            {
                // A case guard is used because grid column instances are not constants. Guards are
                // tried in order, and a column that matches neither falls to the empty default.
                case var _ when editGridCellData.Column == gcBallastBonus:
                    this.RaiseBallastBonusClickEvent(e, editGridCellData.RowData.RowHandle.Value);
                    break;

                case var _ when editGridCellData.Column == gcCEV:
                    this.RaiseCevClickEvent(e, editGridCellData.RowData.RowHandle.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Row 0 raises the head event and row 1 raises the sub event. Any other handle, for
        /// example 2, matches no case and raises nothing. The click's routed args are passed on
        /// unchanged.
        /// </summary>
        private void RaiseBallastBonusClickEvent(EventArgs e, int rowHandle)
        {
            switch (rowHandle)
            {
                case HeadCpIndex:
                    EventHandler handler = HeadCpBallastBonusButtonClick;
                    if (handler == null) return;
                    handler(this, e);
                    break;
                case SubCpIndex:
                    EventHandler handler2 = SubCpBallastBonusButtonClick;
                    if (handler2 == null) return;
                    handler2(this, e);
                    break;
            }
        }

        /// <summary>
        /// Only ILOHC edits on rows 0 and 1 are reported. For example, an edit on row 1 passes
        /// e.Value to SubCpIlohcChanged, while edits to other columns or rows return silently.
        /// </summary>
        private void TvOperation_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridColumn gridColumn = e.Column;
            GridColumn columnILOHC = this.gcILOHC;

            if (gridColumn != columnILOHC)
            {
                return;
            }

            if (e.RowHandle == HeadCpIndex)
            {
                var handler = HeadCpIlohcChanged;
                if (handler == null) return;
                handler(this, e.Value as double?);
            }
            else if ((e.RowHandle == SubCpIndex))
            {
                var handler = SubCpIlohcChanged;
                if (handler == null) return;
                handler(this, e.Value as double?);
            }
        }

        /// <summary>
        /// Uses the same row mapping as the ballast bonus case: 0 raises the head event, 1 the sub
        /// event, and anything else raises nothing.
        /// </summary>
        private void RaiseCevClickEvent(EventArgs e, int rowHandle)
        {
            switch (rowHandle)
            {
                case HeadCpIndex:
                    EventHandler handler = HeadCpCEVButtonClick;
                    if (handler == null) return;
                    handler(this, e);
                    break;
                case SubCpIndex:
                    EventHandler handler2 = SubCpCEVButtonClick;
                    if (handler2 == null) return;
                    handler2(this, e);
                    break;
            }
        }

        /// <summary>
        /// Columns are compared by instance, except voyage cost, which is matched by its Name
        /// string; the first matching branch wins. Brokerage, income and expense each raise one
        /// event whatever the row, while bunker uses the head/sub row mapping.
        /// </summary>
        private void BtnDetail_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            if (button == null) return;

            var editGridCellData = button.Tag as EditGridCellData;

            if (editGridCellData == null) return;

            if (editGridCellData.Column == this.gcBrokerage)
            {
                EventHandler handler = SubCpBrokerageButtonClick;
                if (handler == null) return;
                handler(this, e);
            }
            else if (editGridCellData.Column == this.gcBunker)
            {
                this.RaiseBunkerClickEvent(e, editGridCellData.RowData.RowHandle.Value);
            }
            else if (editGridCellData.Column == this.gcIncome)
            {
                EventHandler handler = OthersIncomeButtonClick;
                if (handler == null) return;
                handler(this, e);
            }
            else if (editGridCellData.Column == this.gcExpense)
            {
                EventHandler handler = OthersExpenseButtonClick;
                if (handler == null) return;
                handler(this, e);
            }
            else if (editGridCellData.Column.Name == "gcVoyageCost")
            {
                EventHandler handler = this.CharterBaseButtonClick;
                if (handler == null)
                {
                    return;
                }
                handler(this, e);
            }
        }

        /// <summary>
        /// Same head/sub mapping as the other row-based raisers, applied to the bunker detail
        /// buttons.
        /// </summary>
        private void RaiseBunkerClickEvent(EventArgs e, int rowHandle)
        {
            switch (rowHandle)
            {
                case HeadCpIndex:
                    EventHandler handler = HeadCpBunkerButtonClick;
                    if (handler == null) return;
                    handler(this, e);
                    break;
                case SubCpIndex:
                    EventHandler handler2 = SubCpBunkerButtonClick;
                    if (handler2 == null) return;
                    handler2(this, e);
                    break;
            }
        }

        #endregion

        #region Bunker Operator

        /// <summary>
        /// Each bunker toolbar handler forwards the click's routed args to its matching event, and
        /// does nothing when no one has subscribed.
        /// </summary>
        private void BtnBunkerCalculator_Click(object sender, RoutedEventArgs e)
        {
            EventHandler handler = this.BunkerCalculatorClick;
            if (handler == null) return;
            handler(this, e);
        }

        private void BtnBunkerRecent_Click(object sender, RoutedEventArgs e)
        {
            EventHandler handler = this.BunkerRecentClick;
            if (handler == null) return;
            handler(this, e);
        }

        private void BtnBunkerInfomation_Click(object sender, RoutedEventArgs e)
        {
            EventHandler handler = this.BunkerInfoButtonClick;
            if (handler == null) return;
            handler(this, e);
        }

        private void BtnBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            EventHandler handler = this.BunkerSimulatorClick;
            if (handler == null) return;
            handler(this, e);
        }

        private void BtnAnalyzer_Click(object sender, RoutedEventArgs e)
        {
            EventHandler handler = this.AnalyzerButtonClick;
            if (handler == null) return;
            handler(this, e);
        }

        private void BtnRemark_Click(object sender, RoutedEventArgs e)
        {
            EventHandler handler = this.RemarkButtonClick;
            if (handler == null) return;
            handler(this, e);
        }

        /// <summary>
        /// Collapsed is used instead of Hidden, so the hidden highlight takes no layout space.
        /// </summary>
        public void ShowBunkerHighlight(bool isShow)
        {
            this.bdBunker.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion

        /// <summary>
        /// Left, Right, Down, Delete and Backspace get custom handling here. Every other key goes
        /// to ControlKeyAction with two callbacks: one raises FocusChanged, the other focuses the
        /// operation grid. Setting e.Handled stops the grid's own handling of that key.
        /// </summary>
        private void TvBunkerExpense_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Left:
                    HandleBunkerExpenseNavigation();
                    break;

                case Key.Right:
                    HandleBunkerExpenseEdit();
                    break;

                case Key.Down:
                    HandleBunkerExpenseSelection();
                    break;

                case Key.Delete:
                case Key.Back:
                    HandleBunkerExpenseCommand();
                    break;

                default:
                    this.tvBunkerExpense.ControlKeyAction(e, RaiseFocusChanged, FocusOperationSection);
                    break;
            }

            void RaiseFocusChanged()
            {
                KeyEventHandler handler = this.FocusChanged;
                if (handler == null) return;
                handler(this, e);
            }

            void FocusOperationSection()
            {
                this.gOperationSection.Focus();
            }

            // Left moves to the operation grid only when IsFocusAtEdge says focus is at the edge.
            // Otherwise the key keeps its normal in-grid behaviour.
            void HandleBunkerExpenseNavigation()
            {
                if (!this.tvBunkerExpense.IsFocusAtEdge(e)) return;
                this.gOperationSection.Focus();
                e.Handled = true;
            }

            // Right at the edge closes the editor instead of leaving the grid, so the key ends
            // editing without moving focus out.
            void HandleBunkerExpenseEdit()
            {
                if (!this.tvBunkerExpense.IsFocusAtEdge(e)) return;
                this.tvBunkerExpense.CloseEditor();
                e.Handled = true;
            }

            // Down on the last bunker row moves to the operation grid instead of staying put.
            void HandleBunkerExpenseSelection()
            {
                if (!this.tvBunkerExpense.IsLastRowFocused()) return;
                this.gOperationSection.Focus();
                e.Handled = true;
            }

            // Delete or Backspace outside an open editor sets the focused cell to null. It is
            // skipped only when the column's AllowEditing is explicitly False, so a column left at
            // Default is still cleared.
            void HandleBunkerExpenseCommand()
            {
                if (this.tvBunkerExpense.IsFocusedCellEditorOpen()) return;
                if (this.gcBunkerExpense.CurrentColumn.AllowEditing == DefaultBoolean.False) return;
                this.gcBunkerExpense.SetFocusedRowCellValue((GridColumn)this.gcBunkerExpense.CurrentColumn, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs for each bunker cell and property. The row and the sheet view model feed the colour
        /// choice, and the result is applied through e.Result.
        /// </summary>
        private void TvBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            TimeCharterVM sheetVM = null;
            BunkerExpense item = null;

            object parentControlContext = this.DataContext;
            // Without a TimeCharterVM or a BunkerExpense row the handler returns before e.Handled
            // is set, so the grid keeps its default look for that cell.
            if ((sheetVM = parentControlContext as TimeCharterVM) == null)
            {
                return;
            }

            if ((item = gcBunkerExpense.GetRow(e.RowHandle) as BunkerExpense) == null)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                ApplyBackgroundColor();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                ApplyForegroundColor();
            }

            e.Handled = true; // 위 코드 동작 후 최종적으로 잡힌 CellAppearance 활용

            // The focused cell gets the system highlight brush while the bunker grid holds
            // keyboard focus, which overrides any column colour.
            void ApplyBackgroundColor()
            {
                if (e.CellSelectionState == SelectionState.Focused && !e.Handled && this.gcBunkerExpense.IsKeyboardFocusWithin)
                {
                    e.Result = SystemColors.HighlightBrush;
                    return;
                }

                if (e.Column == this.gcBunkerType)
                {
                    Brush brush;
                    // A dummy row counts only when both its unit price and its dummy quantity are
                    // above zero, with null counting as 0. For example, a price of 500 with a null
                    // dummy quantity takes the else branch.
                    if (item.IsDummy && item.UnitPrice.GetValueOrDefault() > 0 && item.DummyQuantity.GetValueOrDefault() > 0)
                    {
                        brush = (Brush)TramperQuery.CreateBrush("");
                    }
                    else
                    {
                        brush = (Brush)TramperQuery.CreateBrush("");
                    }
                    e.Result = brush;
                    return;
                }

                if (e.Column == this.gcBunkerUnitPrice)
                {
                    // The unit price background is delegated to BunkerBrushHelper, using the
                    // sheet's price base, the row, the estimation and whether the sheet is an
                    // expense.
                    e.Result = BunkerBrushHelper.GetUnitPriceBrush(sheetVM.Bunker.Condition.PriceBase, item, sheetVM.Estimation, sheetVM.Bunker.Condition.IsSheetExpense);
                    return;
                }

                if (e.Column == this.gcBunkerQuantity || e.Column == this.gcBunkerPrice)
                {
                    e.Result = (Brush)TramperQuery.CreateBrush("");
                }
            }

            // Foreground turns red only for strictly negative values in unit price, quantity or
            // price. For example, -5 is red, while 0 or null (read as 0) gives a null result.
            void ApplyForegroundColor()
            {
                if (e.Column == this.gcBunkerUnitPrice)
                {
                    e.Result = item.UnitPrice.GetValueOrDefault() < 0 ? Brushes.Red : null;
                }
                else if (e.Column == this.gcBunkerQuantity)
                {
                    e.Result = item.Quantity.GetValueOrDefault() < 0 ? Brushes.Red : null;
                }
                else if (e.Column == this.gcBunkerPrice)
                {
                    e.Result = item.Price.GetValueOrDefault() < 0 ? Brushes.Red : null;
                }
            }
        }

        /// <summary>
        /// On dummy rows the bunker type text is blanked. Real rows and all other columns keep
        /// their normal display text.
        /// </summary>
        private void GcBunkerExpense_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            BunkerExpense bunkerExpense = e.Row as BunkerExpense;

            if (bunkerExpense != null)
            {
                if (bunkerExpense.IsDummy)
                {
                    if (e.Column == this.gcBunkerType)
                    {
                        e.DisplayText = null;
                    }
                }
            }
        }

        /// <summary>
        /// Every cell in the dummy bunker view gets the same fixed background. Foreground and other
        /// properties are left to the grid.
        /// </summary>
        private void TvDummyBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = TramperQuery.CreateBrush("#FFE9EE");
                e.Handled = true;
            }
        }

        /// <summary>
        /// A change of row or of column both recompute the ILOHC column state, so that state
        /// follows the focused cell.
        /// </summary>
        private void GOperationSection_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeOperationSectionColumnStatus();
        }

        private void GOperationSection_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangeOperationSectionColumnStatus();
        }

        private void ChangeOperationSectionColumnStatus()
        {
            // ILOHC can take focus only on rows 0 and 1. AllowEditing is then set explicitly to
            // True or False from IsColumnEditable.
            this.gcILOHC.AllowFocus = this.tvOperation.FocusedRowHandle == HeadCpIndex || this.tvOperation.FocusedRowHandle == SubCpIndex;
            this.gcILOHC.AllowEditing = this.gcILOHC.IsColumnEditable() ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// Left at the edge closes the editor, and Right at the edge moves to the bunker grid.
        /// Down, Enter and plain Tab on row 1 close the editor and consume the key, and Shift+Tab
        /// on the first cell moves to the bunker grid. Delete and Backspace clear the cell as in
        /// the bunker grid, and other keys go to ControlKeyAction.
        /// </summary>
        private void TvOperation_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Left:
                    HandleOperationEdit();
                    break;

                case Key.Right:
                    HandleOperationNavigation();
                    break;

                case Key.Down:
                    HandleOperationEditCheck();
                    break;

                case Key.Delete:
                case Key.Back:
                    HandleOperationCommand();
                    break;

                case Key.Enter:
                    HandleOperationMove();
                    break;

                case Key.Tab:
                    HandleOperationKey();
                    break;

                default:
                    this.tvOperation.ControlKeyAction(e, OpenOperationDialog, FocusOperationGrid);
                    break;
            }

            // Despite its name, this callback moves focus to the bunker grid, or raises
            // FocusChanged when that grid is empty.
            void OpenOperationDialog()
            {
                FocusBunkerExpenseRow();
            }

            void FocusOperationGrid()
            {
                this.tvOperation.CloseEditor();
            }

            void HandleOperationEdit()
            {
                if (!this.tvOperation.IsFocusAtEdge(e)) return;
                this.tvOperation.CloseEditor();
                e.Handled = true;
            }

            void HandleOperationNavigation()
            {
                if (!this.tvOperation.IsFocusAtEdge(e)) return;
                FocusBunkerExpenseRow();
                e.Handled = true;
            }

            void HandleOperationEditCheck()
            {
                if (!IsOperationFirstRowSelected()) return;
                this.tvOperation.CloseEditor();
                e.Handled = true;
            }

            void HandleOperationCommand()
            {
                if (this.tvOperation.IsFocusedCellEditorOpen()) return;
                if (this.gOperationSection.CurrentColumn.AllowEditing == DefaultBoolean.False) return;
                this.gOperationSection.SetFocusedRowCellValue((GridColumn)this.gOperationSection.CurrentColumn, null);
                e.Handled = true;
            }

            // Enter on row 1 is consumed only while an editor is active. With no editor, the
            // grid's own Enter handling runs.
            void HandleOperationMove()
            {
                if (!IsOperationFirstRowSelected()) return;
                if (this.tvOperation.ActiveEditor == null) return;
                this.tvOperation.CloseEditor();
                e.Handled = true;
            }

            // Shift+Tab leaves for the bunker grid only from the first cell. Plain Tab on row 1
            // only closes the editor and stops the key.
            void HandleOperationKey()
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    if (!this.tvOperation.IsFirstCellFocused()) return;
                    e.Handled = true;
                    FocusBunkerExpenseRow();
                    return;
                }

                if (!IsOperationFirstRowSelected()) return;
                this.tvOperation.CloseEditor();
                e.Handled = true;
            }

            // True when the focused row handle is 1, the sub charter party row.
            bool IsOperationFirstRowSelected()
            {
                return this.tvOperation.FocusedRowHandle == SubCpIndex;
            }

            // An empty bunker grid cannot take focus, so FocusChanged is raised with the key
            // arguments instead. The return value tells whether the bunker grid was focused.
            bool FocusBunkerExpenseRow()
            {
                if (this.gcBunkerExpense.VisibleRowCount == 0)
                {
                    KeyEventHandler handler = this.FocusChanged;
                    if (handler != null)
                    {
                        handler(this, e);
                    }
                    return false;
                }

                this.gcBunkerExpense.Focus();
                return true;
            }
        }
    }
}
