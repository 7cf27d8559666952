/*
 * Shows a time-charter result as several DevExpress grids and passes user actions to its host
 * through events instead of changing data itself. Buttons shared by two rows read an integer index
 * from their DataContext to choose between a head and a sub event. Bunker expense cells are
 * coloured from the TimeCharterVM found in DataContext. Key presses in the bunker and operation
 * views go to a small handler object created for each key press, which moves focus between the two
 * grids or raises FocusChanged. RefreshBunkerData and SetFocus both work on the focused row handle
 * of the bunker view and always place the caret in the unit price column.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Xaml;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
	public partial class TimeCharterResultControl : UserControl
    {
        #region  ViewModel
        /// <summary>
        /// Registered without metadata, so the default value is null and no property-changed
        /// callback runs.
        /// </summary>
        public static readonly DependencyProperty InitialSheetProperty =
         DependencyProperty.Register("InitialSheet", typeof(ISheetVM), typeof(TimeCharterResultControl));

        /// <summary>
        /// Goes through GetValue and SetValue so that bindings and styles set on
        /// InitialSheetProperty take effect.
        /// </summary>
        public ISheetVM InitialSheet
        {
            get
            {
                return (ISheetVM) (GetValue(InitialSheetProperty));
            }
            set
            {
                SetValue(InitialSheetProperty, value);
            }
        }

        #endregion

        #region Evnet
        /// <summary>
        /// Raised by the nested key handlers with the original key arguments when focus should
        /// leave the bunker grid and it cannot take it, for example when the bunker grid has no
        /// rows.
        /// </summary>
        public event KeyEventHandler FocusChanged;
        public event EventHandler BunkerExpenseUnitPriceChanged;
        public event EventHandler BunkerExpenseQuantityChanged;
        public event EventHandler BunkerExpenseIsLumpsumConsumptionChanged;
        public event EventHandler SubCpBrokerageButtonClick;
        public event EventHandler HeadCpOffHireButtonClick;
        public event EventHandler SubCpOffHireButtonClick;
        public event EventHandler HeadCpBallastBonusButtonClick;
        public event EventHandler SubCpBallastBonusButtonClick;
        /// <summary>
        /// The ILOHC events carry the edited cell value as double?; any value that is not a double
        /// arrives as null.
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
        public event EventHandler BunkerInfoButtonClick;
        public event EventHandler BunkerSimulatorClick;
        public event EventHandler ComparisonButtonClick;
        public event EventHandler RemarkButtonClick;
        #endregion

        /// <summary>
        /// Must run before any named grid, view or column field is used, because those fields are
        /// set by the XAML loading.
        /// </summary>
        public TimeCharterResultControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ends in-place editing in the views of all six grids so that no editor stays open on any
        /// section.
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
        /// Re-reads the bunker grid and keeps its focus: UpdateTarget makes the grid pick up a
        /// replaced ItemsSource collection, and the null check skips this when ItemsSource has no
        /// binding. The finally block restores the saved row even if the refresh throws, but only
        /// while the row is still in range. For example, with row 4 focused and the list shrunk to
        /// 3 visible rows, focus is not restored. A negative handle, meaning no data row was
        /// focused, is never restored.
        /// </summary>
        public void RefreshBunkerData()
        {
            int currentIndex = this.tvBunkerExpense.FocusedRowHandle;

            try
            {
                this.gcBunkerExpense.GetBindingExpression(DataControlBase.ItemsSourceProperty)?.UpdateTarget();
                this.gcBunkerExpense.RefreshData();
            }
            finally
            {
                if (currentIndex >= 0 && currentIndex < this.gcBunkerExpense.VisibleRowCount) this.tvBunkerExpense.FocusedRowHandle = currentIndex;
            }
        }

        /// <summary>
        /// The bunker grid goes through RefreshBunkerData instead of RefreshData so its focused row
        /// survives; the other five grids are refreshed plainly.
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
        /// true jumps to row 0 and false keeps the currently focused row; in both cases the unit
        /// price column becomes current.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                this.SetFocus(0);
            }
            else
            {
                this.SetFocus(tvBunkerExpense.FocusedRowHandle);
            }
        }

        /// <summary>
        /// A null argument counts as no key and keeps the current row. Tab without Shift and Return
        /// restart at the first row. Any other key, including Shift+Tab, keeps the current row.
        /// Modifiers must equal Shift exactly, so Ctrl+Shift+Tab counts as a forward Tab.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                this.SetFocus(false);
                return;
            }

            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                this.SetFocus(true);
            }
            else if (e.Key == Key.Return)
            {
                this.SetFocus(true);
            }
            else
            {
                this.SetFocus(false);
            }
        }

        /// <summary>
        /// Does nothing when the bunker grid shows no rows, so focus stays where it was. The handle
        /// is not range-checked here and is assigned as given.
        /// </summary>
        private void SetFocus(int rowHandle)
        {
            if (this.gcBunkerExpense.VisibleRowCount > 0)
            {
                this.tvBunkerExpense.FocusedRowHandle = rowHandle;
                this.gcBunkerExpense.CurrentColumn = this.gcBunkerUnitPrice;
                this.tvBunkerExpense.Focus();
            }
        }

        #region ResultTimeCharter_Operation Section Event
        /// <summary>
        /// Fills an unbound label column from the list source index, not the row handle, so the
        /// labels follow the data rows even after sorting. Index 0 gets "T/C : HC", index 1 gets
        /// "T/C : SC", and every other row gets an empty string. Set requests are ignored.
        /// </summary>
        private void GridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (e.ListSourceRowIndex == 0)
                {
                    e.Value = "T/C : HC";
                }
                else if (e.ListSourceRowIndex == 1)
                {
                    e.Value = "T/C : SC";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Only unit price and quantity edits are forwarded; edits in other bunker columns raise
        /// nothing here.
        /// </summary>
        private void TvBunkerExpense_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.gcBunkerUnitPrice) this.BunkerExpenseUnitPriceChanged?.Invoke(this, e);
            else if (e.Column == this.gcBunkerQuantity) this.BunkerExpenseQuantityChanged?.Invoke(this, e);
        }

        private void BtnBrokerage_Click(object sender, RoutedEventArgs e)
        {
            this.SubCpBrokerageButtonClick?.Invoke(this, e);
        }

        /// <summary>
        /// Index 0 raises the head event and any other index raises the sub event. The same rule
        /// applies to the ballast bonus, CEV and bunker buttons.
        /// </summary>
        private void BtnOffHire_Click(object sender, RoutedEventArgs e)
        {
            if (this.GetClickedIndex(sender) == 0)
            {
                this.HeadCpOffHireButtonClick?.Invoke(this, e);
            }
            else
            {
                this.SubCpOffHireButtonClick?.Invoke(this, e);
            }
        }

        private void BtnBallastBonus_Click(object sender, RoutedEventArgs e)
        {
            if (this.GetClickedIndex(sender) == 0)
            {
                this.HeadCpBallastBonusButtonClick?.Invoke(this, e);
            }
            else
            {
                this.SubCpBallastBonusButtonClick?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Only the ILOHC column is watched. Row handle 0 maps to head and 1 maps to sub, and other
        /// rows are ignored. This matches ChangeOperationSectionColumnStatus, which allows editing
        /// this column only on those two rows.
        /// </summary>
        private void TvOperation_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.gcILOHC)
            {
                if (e.RowHandle == 0)
                {
                    this.HeadCpIlohcChanged?.Invoke(this, e.Value as double?);
                }
                else if (e.RowHandle == 1)
                {
                    this.SubCpIlohcChanged?.Invoke(this, e.Value as double?);
                }
            }
        }

        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            if (this.GetClickedIndex(sender) == 0)
            {
                this.HeadCpCEVButtonClick?.Invoke(this, e);
            }
            else
            {
                this.SubCpCEVButtonClick?.Invoke(this, e);
            }
        }

        private void BtnBunker_Click(object sender, RoutedEventArgs e)
        {
            if (this.GetClickedIndex(sender) == 0)
            {
                this.HeadCpBunkerButtonClick?.Invoke(this, e);
            }
            else
            {
                this.SubCpBunkerButtonClick?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Index 0 means income and any other index means expense.
        /// </summary>
        private void BtnOthers_Click(object sender, RoutedEventArgs e)
        {
            if (this.GetClickedIndex(sender) == 0)
            {
                this.OthersIncomeButtonClick?.Invoke(this, e);
            }
            else
            {
                this.OthersExpenseButtonClick?.Invoke(this, e);
            }
        }

        private void BtnBunkerCalculator_Click(object sender, RoutedEventArgs e)
        {
            this.BunkerCalculatorClick?.Invoke(this, e);
        }

        private void BtnBunkerInfomation_Click(object sender, RoutedEventArgs e)
        {
            this.BunkerInfoButtonClick?.Invoke(this, e);
        }

        private void BtnBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            this.BunkerSimulatorClick?.Invoke(this, e);
        }

        private void BtnComparison_Click(object sender, RoutedEventArgs e)
        {
            this.ComparisonButtonClick?.Invoke(this, e);
        }

        private void BtnRemark_Click(object sender, RoutedEventArgs e)
        {
            this.RemarkButtonClick?.Invoke(this, e);
        }

        /// <summary>
        /// A sender that is not a Button gives 0. For a Button, the DataContext must be a boxed
        /// int: a null value throws NullReferenceException on unboxing, and any other type throws
        /// InvalidCastException.
        /// </summary>
        private int GetClickedIndex(object sender)
        {
            Button btn = sender as Button;
            return btn != null ? (int)btn.DataContext : 0;
        }

        /// <summary>
        /// Up, Down, PageDown, Delete and Back return right after their handler, so these keys
        /// never reach HandleSectionKey even when the handler leaves them unhandled. Return and
        /// Tab, and any key not listed, fall through. If the key is still unhandled,
        /// HandleSectionKey gets it together with two callbacks, one that raises FocusChanged and
        /// one that focuses the operation grid.
        /// </summary>
        private void TvBunkerExpense_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            BunkerExpenseKeyHandler handler = new BunkerExpenseKeyHandler();
            handler.KeyArgs = e;
            handler.Owner = this;

            switch (handler.KeyArgs.Key)
            {
                case Key.Up:
                    handler.HandleTabKey();
                    return;

                case Key.Down:
                    handler.HandleEnterKey();
                    return;

                case Key.PageDown:
                    handler.HandleArrowKey();
                    return;

                case Key.Delete:
                case Key.Back:
                    handler.ClearCellOnDelete();
                    return;

                case Key.Return:
                    handler.MoveToNextRow();
                    break;

                case Key.Tab:
                    handler.HandleEditNavigation();
                    break;
            }

            if (!handler.KeyArgs.Handled)
            {
                this.tvBunkerExpense.HandleSectionKey(handler.KeyArgs, new Action(handler.RaiseFocusChanged), new Action(handler.FocusOperationSection));
            }
        }


        /// <summary>
        /// Returns without setting Handled, which leaves the grid's own appearance, when
        /// DataContext is not a TimeCharterVM or the row is not a BunkerExpense. Otherwise
        /// background and foreground go to their helpers. Handled is then set even for other
        /// properties and even when a helper set no Result.
        /// </summary>
        private void TvBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            BunkerCellContext context = default(BunkerCellContext);
            context.CellArgs = e;
            context.Owner = this;
            context.sheetVM = this.DataContext as TimeCharterVM;

            if (context.sheetVM == null)
            {
                return;
            }

            context.item = this.gcBunkerExpense.GetRow(e.RowHandle) as BunkerExpense;

            if (context.item == null)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                this.tvBunkerExpense_CustomCellAppearance(ref context);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                this.tvBunkerExpense_GetStrongForeground(ref context);
            }
            e.Handled = true;
        }

        /// <summary>
        /// The highlight brush applies only while keyboard focus is inside the bunker grid. The
        /// type column gets the title brush, and unit price gets a brush worked out from the
        /// sheet's bunker prices and lock state. Quantity looks editable only under lumpsum
        /// consumption and read-only otherwise, and price always looks read-only. Columns not
        /// listed keep their default background. FindResource throws if a named brush is missing.
        /// </summary>
        private void tvBunkerExpense_CustomCellAppearance(ref BunkerCellContext context)
        {
            if (context.CellArgs.CellSelectionState == SelectionState.Focused && !context.CellArgs.Handled && this.gcBunkerExpense.IsKeyboardFocusWithin)
            {
                context.CellArgs.Result = SystemColors.HighlightBrush;
                return;
            }

            if (context.CellArgs.Column == this.gcBunkerType)
            {
                context.CellArgs.Result = (Brush)Application.Current.FindResource("AppTitleCellBackgroundBrush");
            }
            else if (context.CellArgs.Column == this.gcBunkerUnitPrice)
            {
                context.CellArgs.Result = BunkerExpenseBrushes.GetUnitPriceBackground(context.sheetVM.Sheet.Expense.BunkerPrices, context.item, context.sheetVM.IsBunkerPriceLocked, context.sheetVM.Sheet.Expense.HasSheetExpense);
            }
            else if (context.CellArgs.Column == this.gcBunkerQuantity)
            {
                context.CellArgs.Result = context.sheetVM.Sheet.Expense.IsLumpsumConsumption ? null : (Brush)Application.Current.FindResource("AppReadOnlyCellBackgroundBrush");
            }
            else if (context.CellArgs.Column == this.gcBunkerPrice)
            {
                context.CellArgs.Result = (Brush)Application.Current.FindResource("AppReadOnlyCellBackgroundBrush");
            }
        }

        /// <summary>
        /// Negative values turn red. Null counts as 0 through GetValueOrDefault and is not red: a
        /// quantity of -5 is red, while a null quantity keeps the default colour.
        /// </summary>
        private void tvBunkerExpense_GetStrongForeground(ref BunkerCellContext context)
        {
            if (context.CellArgs.Column == this.gcBunkerUnitPrice)
            {
                context.CellArgs.Result = context.item.UnitPrice.GetValueOrDefault() < 0 ? Brushes.Red : null;
            }
            else if (context.CellArgs.Column == this.gcBunkerQuantity)
            {
                context.CellArgs.Result = context.item.Quantity.GetValueOrDefault() < 0 ? Brushes.Red : null;
            }
            else if (context.CellArgs.Column == this.gcBunkerPrice)
            {
                context.CellArgs.Result = context.item.Price.GetValueOrDefault() < 0 ? Brushes.Red : null;
            }
        }

        /// <summary>
        /// Marking the mouse-down as handled stops the check box from toggling itself; the host
        /// receives the event and decides how the lumpsum flag changes.
        /// </summary>
        private void CheckEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            this.BunkerExpenseIsLumpsumConsumptionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Every cell of the dummy bunker grid gets the inactive background; the foreground is left
        /// to the grid.
        /// </summary>
        private void TvDummyBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = (Brush)Application.Current.FindResource("AppInActiveCellBackgroundBrush");
                e.Handled = true;
            }
        }
        #endregion

        #region 혼잡비 처리

        /// <summary>
        /// Row and column focus changes both re-evaluate whether the ILOHC column can be used.
        /// </summary>
        private void GOperationSection_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeOperationSectionColumnStatus();
        }

        private void GOperationSection_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangeOperationSectionColumnStatus();
        }

        /// <summary>
        /// ILOHC can take focus and editing only on row handles 0 and 1. For example, with row 2
        /// focused AllowFocus becomes false and AllowEditing becomes False.
        /// </summary>
        private void ChangeOperationSectionColumnStatus()
        {
            this.gcILOHC.AllowFocus = (this.tvOperation.FocusedRowHandle == 0) || (this.tvOperation.FocusedRowHandle == 1);
            this.gcILOHC.AllowEditing = this.gcILOHC.AllowFocus ? DefaultBoolean.True : DefaultBoolean.False;
        }
        #endregion

        #region ResultTimeCharter_Operation Section Event2
        /// <summary>
        /// Unlike the bunker handler, every listed key returns whether or not it was handled. Only
        /// keys not listed reach HandleSectionKey, whose callbacks are TryCommitBunkerRow (through
        /// ActivateOperationEditor) and closing the operation editor.
        /// </summary>
        private void TvOperation_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OperationKeyHandler handler = new OperationKeyHandler();
            handler.KeyArgs = e;
            handler.Owner = this;

            switch (handler.KeyArgs.Key)
            {
                case Key.Up:
                    handler.HandleOperationTab();
                    return;

                case Key.Down:
                    handler.HandleOperationEnter();
                    return;

                case Key.PageDown:
                    handler.HandleOperationArrow();
                    return;

                case Key.Delete:
                case Key.Back:
                    handler.ClearOperationCellOnDelete();
                    return;

                case Key.Return:
                    handler.HandleOperationEscape();
                    return;

                case Key.Tab:
                    handler.HandleOperationEditNavigation();
                    return;
            }

            this.tvOperation.HandleSectionKey(handler.KeyArgs, new Action(handler.ActivateOperationEditor), new Action(handler.CloseOperationEditor));
        }

   
        #endregion

        // TimeCharter preview keydown event
        internal sealed class BunkerExpenseKeyHandler
        {
            /// <summary>
            /// Both fields must be set before any method runs. Being nested gives the handler
            /// access to the control's private grids and events.
            /// </summary>
            public TimeCharterResultControl Owner;
            public KeyEventArgs KeyArgs;

            internal void RaiseFocusChanged()
            {
                this.Owner.FocusChanged?.Invoke(this.Owner, this.KeyArgs);
            }

            internal void FocusOperationSection()
            {
                this.Owner.gOperationSection.Focus();
            }

            /// <summary>
            /// Runs for Key.Up: when the move would leave the view and the first data row is
            /// focused, focus goes to the operation grid and the key is consumed.
            /// </summary>
            internal void HandleTabKey()
            {
                if (this.Owner.tvBunkerExpense.IsCellMoveOutOfView(this.KeyArgs) && this.Owner.tvBunkerExpense.IsFirstDataRowFocused())
                {
                    this.Owner.gOperationSection.Focus();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Runs for Key.Down: when the move would leave the view while a cell is being edited,
            /// the editor closes and the key is consumed.
            /// </summary>
            internal void HandleEnterKey()
            {
                if (this.Owner.tvBunkerExpense.IsCellMoveOutOfView(this.KeyArgs) && this.Owner.tvBunkerExpense.IsEditing)
                {
                    this.Owner.tvBunkerExpense.CloseEditor();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Runs for Key.PageDown: only on the last row, where focus passes to the operation
            /// grid.
            /// </summary>
            internal void HandleArrowKey()
            {
                if (this.Owner.tvBunkerExpense.IsLastRowFocused())
                {
                    this.Owner.gOperationSection.Focus();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Clears only when the view allows it and the current column's AllowEditing is not
            /// explicitly False; Default counts as editable. The grid writes null into the focused
            /// cell.
            /// </summary>
            internal void ClearCellOnDelete()
            {
                if (this.Owner.tvBunkerExpense.CanClearFocusedCell())
                {
                    if (this.Owner.gcBunkerExpense.CurrentColumn.AllowEditing != DefaultBoolean.False)
                    {
                        this.Owner.gcBunkerExpense.SetFocusedRowCellValue((GridColumn)this.Owner.gcBunkerExpense.CurrentColumn, null);
                        this.KeyArgs.Handled = true;
                    }
                }
            }

            /// <summary>
            /// Runs for Return and acts only in the unit price column with an editor open and no
            /// popup. On the last row focus goes to the operation grid, and otherwise the next row
            /// is focused. Any other case stays unhandled and falls through to HandleSectionKey.
            /// </summary>
            internal void MoveToNextRow()
            {
                if (this.Owner.gcBunkerExpense.CurrentColumn != this.Owner.gcBunkerUnitPrice)
                {
                    return;
                }

                if (this.Owner.tvBunkerExpense.ActiveEditor == null || this.Owner.tvBunkerExpense.IsEditorPopupOpen())
                {
                    return;
                }

                if (this.Owner.tvBunkerExpense.IsLastRowFocused())
                {
                    this.Owner.gOperationSection.Focus();
                }
                else
                {
                    this.Owner.tvBunkerExpense.FocusedRowHandle++;
                }
                this.KeyArgs.Handled = true;
            }

            /// <summary>
            /// Shift+Tab in the unit price column moves up one row unless the first row is focused.
            /// On the first row it stays unhandled for HandleSectionKey. Plain Tab in the unit
            /// price column acts like MoveToNextRow but without the editor checks.
            /// </summary>
            internal void HandleEditNavigation()
            {
                if (this.KeyArgs.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    if (this.Owner.gcBunkerExpense.CurrentColumn == this.Owner.gcBunkerUnitPrice && !this.Owner.tvBunkerExpense.IsFirstRowFocused())
                    {
                        this.Owner.tvBunkerExpense.FocusedRowHandle--;
                        this.KeyArgs.Handled = true;
                    }
                    return;
                }

                if (this.Owner.gcBunkerExpense.CurrentColumn == this.Owner.gcBunkerUnitPrice)
                {
                    if (this.Owner.tvBunkerExpense.IsLastRowFocused())
                    {
                        this.Owner.gOperationSection.Focus();
                    }
                    else
                    {
                        this.Owner.tvBunkerExpense.FocusedRowHandle++;
                    }
                    this.KeyArgs.Handled = true;
                }
            }
        }

        // TimeCharter Operation
        internal sealed class OperationKeyHandler
        {
            /// <summary>
            /// Set once per key press, the same way as in BunkerExpenseKeyHandler.
            /// </summary>
            public TimeCharterResultControl Owner;
            public KeyEventArgs KeyArgs;

            /// <summary>
            /// The result of TryCommitBunkerRow is discarded.
            /// </summary>
            internal void ActivateOperationEditor()
            {
                this.TryCommitBunkerRow();
            }

            internal void CloseOperationEditor()
            {
                this.Owner.tvOperation.CloseEditor();
            }

            /// <summary>
            /// Runs for Key.Up: closes the operation editor and consumes the key when the move
            /// would leave the view.
            /// </summary>
            internal void HandleOperationTab()
            {
                if (this.Owner.tvOperation.IsCellMoveOutOfView(this.KeyArgs))
                {
                    this.Owner.tvOperation.CloseEditor();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Runs for Key.Down: when the move would leave the view, focus goes to the bunker
            /// grid, or FocusChanged is raised if that grid is empty. The key is consumed in both
            /// cases.
            /// </summary>
            internal void HandleOperationEnter()
            {
                if (this.Owner.tvOperation.IsCellMoveOutOfView(this.KeyArgs))
                {
                    this.TryCommitBunkerRow();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Runs for Key.PageDown: acts only on row handle 1.
            /// </summary>
            internal void HandleOperationArrow()
            {
                if (this.IsOperationRowSelected())
                {
                    this.Owner.tvOperation.CloseEditor();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Follows the same rules as the bunker grid's ClearCellOnDelete, applied to the
            /// operation grid.
            /// </summary>
            internal void ClearOperationCellOnDelete()
            {
                if (this.Owner.tvOperation.CanClearFocusedCell())
                {
                    if (this.Owner.gOperationSection.CurrentColumn.AllowEditing != DefaultBoolean.False)
                    {
                        this.Owner.gOperationSection.SetFocusedRowCellValue((GridColumn)this.Owner.gOperationSection.CurrentColumn, null);
                        this.KeyArgs.Handled = true;
                    }
                }
            }

            /// <summary>
            /// Runs for Return: closes an open editor only on row handle 1; on other rows the key
            /// stays unhandled.
            /// </summary>
            internal void HandleOperationEscape()
            {
                if (this.IsOperationRowSelected() && this.Owner.tvOperation.ActiveEditor != null)
                {
                    this.Owner.tvOperation.CloseEditor();
                    this.KeyArgs.Handled = true;
                }
            }

            /// <summary>
            /// Shift+Tab on the first cell hands focus back toward the bunker grid. Plain Tab on
            /// row handle 1 closes the editor and consumes the key, so focus does not advance.
            /// </summary>
            internal void HandleOperationEditNavigation()
            {
                if (this.KeyArgs.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    if (this.Owner.tvOperation.IsFirstCellFocused())
                    {
                        this.TryCommitBunkerRow();
                        this.KeyArgs.Handled = true;
                    }
                    return;
                }

                if (this.IsOperationRowSelected())
                {
                    this.Owner.tvOperation.CloseEditor();
                    this.KeyArgs.Handled = true;
                }
            }

            internal bool IsOperationRowSelected()
            {
                return this.Owner.tvOperation.FocusedRowHandle == 1;
            }

            /// <summary>
            /// When the bunker grid shows no rows, raises FocusChanged with the current key
            /// arguments and returns false. Otherwise it focuses the bunker grid and returns true.
            /// </summary>
            internal bool TryCommitBunkerRow()
            {
                if (this.Owner.gcBunkerExpense.VisibleRowCount == 0)
                {
                    this.Owner.FocusChanged?.Invoke(this.Owner, this.KeyArgs);
                    return false;
                }

                this.Owner.gcBunkerExpense.Focus();
                return true;
            }
        }

        /// <summary>
        /// Holds what the appearance helpers need. By the time they receive it, sheetVM and item
        /// have been checked for null, so the helpers use them without further checks.
        /// </summary>
        internal struct BunkerCellContext
        {
            public CustomCellAppearanceEventArgs CellArgs;
            public TimeCharterResultControl Owner;
            public TimeCharterVM sheetVM;
            public BunkerExpense item;
        }
    }
}
