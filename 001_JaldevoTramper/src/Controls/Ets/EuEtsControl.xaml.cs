/*
 * Code-behind for a panel with three DevExpress grids (unit price, amount and total) and a year
 * combo box. It colors cells by column, row handle and period type, merges amount cells by port,
 * and blanks or formats display text. It turns grid edits and clicks into public events for the
 * host, and computes nothing itself beyond calling Calculate in Refresh. Keyboard handlers chain
 * focus from the unit price grid to the year combo, or straight on in operation mode, and then to
 * the discount cell in row 1 of the total grid. IsReadOnly and IsOperationMode steer both coloring
 * and navigation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Ets;

namespace Jaldevo.Tramper.Controls.Ets {
    public partial class EuEtsControl {
        /// <summary>
        /// The four brushes are looked up once per instance, at construction, from application
        /// resources. WPF FindResource throws when a key is absent, so the control cannot be
        /// created without these keys.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("DisabledEditorItemBackground");
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("AccordionHeaderSelectedBackground");
        private readonly Brush tcOutBrush = (Brush)Application.Current.FindResource("TableViewRowAlternateBackground");
        private readonly Brush headerBrush = (Brush)Application.Current.FindResource("AccordionGroupHeaderBackground");

        /// <summary>
        /// Vertical offset, in device-independent units, that puts the allowance popup anchor one
        /// row below the top of the type cell.
        /// </summary>
        private const int rowHeight = 21;

        /// <summary>
        /// A direct cast, so a DataContext of another type throws on access; Refresh uses a safe
        /// "as" cast instead.
        /// </summary>
        private EuEtsViewSection Data {
            get => (EuEtsViewSection)DataContext;
        }

        #region EuAllowancePrice Events

        /// <summary>
        /// Raised from TvUnitPrice_CellValueChanged with the grid view as sender and the old and
        /// new cell values. The control does not write these values to the view model itself.
        /// </summary>
        public event EditValueChangedEventHandler EuroAllowancePriceChanged;
        public event EditValueChangedEventHandler ExchangeRateChanged;
        public event EditValueChangedEventHandler ActualAllowancePriceChanged;
        public event EditValueChangedEventHandler YearChanged;

        /// <summary>
        /// FocusChanged passes on the original key arguments, so the host can see which key made
        /// focus leave the unit price grid.
        /// </summary>
        public event CellValueChangedEventHandler ExtraDiscountChanged;
        public event EventHandler UnitPriceRecentClick;
        public event EventHandler<EtsItemEventArgs> AllowanceOptionClick;
        public event KeyEventHandler FocusChanged;

        #endregion

        #region main properties

        /// <summary>
        /// is editable ?
        /// </summary>
        public bool IsReadOnly {
            // Read-only mode blocks Delete/Backspace clearing, locks discount editing and gives
            // the editable price and discount cells the calculated background.
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// In operation mode the year combo is left out of keyboard navigation; focus goes directly
        /// between the unit price grid and the total grid.
        /// </summary>
        public bool IsOperationMode {
            get => (bool)GetValue(IsOperationModeProperty);
            set => SetValue(IsOperationModeProperty, value);
        }

        /// <summary>
        /// Both flags default to false, so a new control is editable and includes the year combo in
        /// navigation.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(EuEtsControl), new PropertyMetadata(false));
        public static readonly DependencyProperty IsOperationModeProperty = DependencyProperty.Register("IsOperationMode", typeof(bool), typeof(EuEtsControl), new PropertyMetadata(false));

        /// <summary>
        /// panel show or not
        /// </summary>
        public bool IsExpanded {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(EuEtsControl), new PropertyMetadata(false));

        /// <summary>
        /// true = expander approach is available. 
        /// </summary>
        public bool AllowExpander {
            get => (bool)GetValue(AllowExpanderProperty);
            set => SetValue(AllowExpanderProperty, value);
        }

        public static readonly DependencyProperty AllowExpanderProperty = DependencyProperty.Register("AllowExpander", typeof(bool), typeof(EuEtsControl), new PropertyMetadata(false));
        #endregion

        public EuEtsControl() => InitializeComponent();

        /// <summary>
        /// Refresh grid information
        /// </summary>
        public void Refresh() {
            (DataContext as EuEtsViewSection)?.Calculate();
            // Calculate runs before the grids re-read their data, so they show fresh values. With
            // a null or foreign DataContext, only the grids are refreshed.
            gUnitPrice.RefreshData();
            gAmount.RefreshData();
            gTotal.RefreshData();
        }

        public void Expand() {
            // Uses the same guard as the header click, so a disabled panel cannot be opened in
            // code either.
            if (!ucEuEts.IsEnabled)
                return;

            expander.IsExpanded = true;
        }

        #region expander event

        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            if (!ucEuEts.IsEnabled)
                return;
            // Toggles rather than opens, so a second click on the header text collapses the panel
            // again.
            expander.IsExpanded = !expander.IsExpanded;
        }
        #endregion

        #region pMain event methods

        private void PMain_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // Hit info is taken from the amount view even though the handler sits on the panel, so
            // clicks outside that grid fail the InRowCell check and are ignored.
            var hitInfo = tvAmount.CalcHitInfo(e.OriginalSource as DependencyObject);
            var rowHandle = hitInfo.RowHandle;

            // Not allowance row?
            if (!hitInfo.InRowCell
            || !(gAmount.GetRow(rowHandle) is EuEtsViewItem row)
            || !row.IsVisibleContent || hitInfo.Column != gcPortEuAllowanceOption)
                return;

            // Restored or reserved time charter out rows raise no event and are not marked
            // handled, so the grid processes the click as usual.
            if (row is TimeCharterOutEuEtsViewItem tcOut && (tcOut.Restored.HasValue || tcOut.IsReservedData))
                return;

            // The anchor is the type cell of the clicked row, not the option cell that was
            // clicked. For example, a type cell whose top-left sits at (120, 40) in this control
            // gives an anchor of (120, 61).
            var allowanceLocation = GetCellPoint(gcType);
            AllowanceOptionClick?.Invoke(this, new EtsItemEventArgs(row, allowanceLocation));
            // Marking the click handled keeps the grid from also acting on it after the option
            // event has fired.
            e.Handled = true;

            Point GetCellPoint(GridColumn nextColumn) {
                var offset = new Point(0, rowHeight);
                return tvAmount.GetCellElementByRowHandleAndColumn(rowHandle, nextColumn).TranslatePoint(offset, ucEuEts);
            }
        }

        private void PPrice_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Enter) {
                MoveFocusNext();
                e.Handled = true;
            }
        }

        private void MoveFocusNext(UIElement focused = null) {
            // Falls back to the current keyboard focus. Nothing moves when focus is empty or is
            // not a UIElement, since the "as" cast then yields null.
            var focusedElement = focused ?? Keyboard.FocusedElement as UIElement;
            if (focusedElement == null)
                return;

            // Enter therefore behaves like Tab for the price panel, moving to the next element in
            // tab order.
            focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        #endregion

        #region unit price event methods

        private void BtnUnitPriceRecent_Click(object sender, RoutedEventArgs e) => UnitPriceRecentClick?.Invoke(this, e);

        /// <summary>
        /// Each of the three editable price columns maps to exactly one event; edits in any other
        /// column raise nothing.
        /// </summary>
        private void TvUnitPrice_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if (e.Column == gcLocalUnitPrice) {
                EuroAllowancePriceChanged?.Invoke(sender, new EditValueChangedEventArgs(e.OldValue, e.Value));

                return;
            }

            if (e.Column == gcExchangeRate) {
                ExchangeRateChanged?.Invoke(sender, new EditValueChangedEventArgs(e.OldValue, e.Value));

                return;
            }

            if (e.Column == gcUnitPrice) {
                ActualAllowancePriceChanged?.Invoke(sender, new EditValueChangedEventArgs(e.OldValue, e.Value));

                return;
            }
        }

        private void TvUnitPrice_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            // When the unit price grid has keyboard focus and no earlier handler has set a result,
            // the focused row keeps the grid's own focus styling.
            if (e.RowSelectionState == SelectionState.Focused && !e.Handled && gUnitPrice.IsKeyboardFocusWithin)
                return;

            SetCellBackground();

            void SetCellBackground() {
                // The local price and exchange rate columns look calculated only in read-only
                // mode; when editable they keep the default background to show they accept input.
                if (e.Column == gcLocalUnitPrice || e.Column == gcExchangeRate) {
                    if (!IsReadOnly)
                        return;

                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                // The unit price column always looks calculated, whatever the mode.
                if (e.Column == gcUnitPrice) {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Checks run in order: clear on Delete/Backspace, leave to the left from the local price
        /// column, go to the year combo on Right from the unit price column, and jump to the total
        /// grid on Down. Any key left unhandled goes to MoveFocusByKey.
        /// </summary>
        private void TvUnitPrice_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (IsDeleteCondition(e, tvUnitPrice)) {
                // The current cell is set to null and its row refreshed so the cleared value shows
                // at once.
                gUnitPrice.SetFocusedRowCellValue((GridColumn)gUnitPrice.CurrentColumn, null);
                gUnitPrice.RefreshRow(tvUnitPrice.FocusedRowHandle);
                e.Handled = true;
            }
            else if (e.Key == Key.Left && gUnitPrice.CurrentColumn == gcLocalUnitPrice && tvUnitPrice.CanLeaveCell(e)) {
                RaiseFocusChanged();
                e.Handled = true;
            }
            else if (e.Key == Key.Right && gUnitPrice.CurrentColumn == gcUnitPrice && tvUnitPrice.CanLeaveCell(e)) {
                // In operation mode Right is not handled here, so it falls through to
                // MoveFocusByKey with the total grid callback.
                if (!IsOperationMode) {
                    cbeYear.Focus();
                    cbeYear.ShowPopup();
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Down) {
                FocusTotalGrid();
                e.Handled = true;
            }

            if (e.Handled)
                return;

            if (!IsOperationMode) {
                // One action raises FocusChanged; the other opens the year combo, or in operation
                // mode focuses the total grid.
                tvUnitPrice.MoveFocusByKey(e, new Action(() => RaiseFocusChanged()), new Action(() => {
                    cbeYear.Focus();
                    cbeYear.ShowPopup();
                }));
                return;
            }

            tvUnitPrice.MoveFocusByKey(e, new Action(() => RaiseFocusChanged()), new Action(() => FocusTotalGrid()));

            void RaiseFocusChanged() {
                // Pending edits are committed before the host is told, so the value is saved
                // before focus leaves the grid.
                tvUnitPrice.CommitEditing();
                FocusChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// True only for Delete or Backspace while the view is not editing and the control is not
        /// read-only. During editing it returns false, so the key edits the editor text instead of
        /// clearing the whole cell.
        /// </summary>
        bool IsDeleteCondition(KeyEventArgs e, DataViewBase view) {
            switch (e.Key) {
                case Key.Delete:
                case Key.Back:
                    if (view.IsEditing) {
                        break;
                    }
                    return !IsReadOnly;

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Both links open the same help topic at different anchors.
        /// </summary>
        private void HlUniPricePrice_Click(object sender, RoutedEventArgs e) => Common.StartProcess(Common.GetHelpURL("ViewETSCalculation", "#unit-price"));

        private void HlExchangeRate_Click(object sender, RoutedEventArgs e) => Common.StartProcess(Common.GetHelpURL("ViewETSCalculation", "#exchange-rate"));
        #endregion

        #region cbeYear event methods

        private void CbeYear_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            // Forwards only while the combo has keyboard focus, so year changes made through
            // bindings or code do not raise YearChanged.
            if (cbeYear.IsKeyboardFocusWithin)
                YearChanged?.Invoke(sender, e);
        }

        private void CbeYear_KeyDown(object sender, KeyEventArgs e) {
            // Enter reopens the popup instead of moving on. Other keys go to MoveFocusByKey, with
            // the unit price cell as the backward target and the total grid as the forward target.
            if (e.Key == Key.Enter && sender is PopupBaseEdit popupEdit && popupEdit.IsKeyboardFocusWithin) {
                popupEdit.ShowPopup();
                e.Handled = true;
            }

            if (e.Handled)
                return;

            cbeYear.MoveFocusByKey(e, new Action(() => tvUnitPrice.FocusCurrentCell()), new Action(() => FocusTotalGrid()));
        }

        private void CbeYear_PopupClosed(object sender, ClosePopupEventArgs e) {
            // Closing the popup moves on to the discount cell, which completes the path unit
            // price, then year, then total.
            FocusTotalGrid();
            e.Handled = true;
        }

        #endregion

        #region pAmount event methods

        private void TvAmount_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            // Only background requests for EuEtsViewItem rows are handled; any other row keeps the
            // grid's defaults.
            var item = gAmount.GetRow(e.RowHandle) as EuEtsViewItem;
            if (item == null || e.Property != TextBlock.BackgroundProperty)
                return;

            SetCellBackground();

            void SetCellBackground() {
                // Rules apply in priority order. A time charter row without visible content gets
                // the alternate brush on every column before any column rule is checked.
                if (item is TimeCharterEuEtsViewItem tc && !tc.IsVisibleContent) {
                    e.Result = tcOutBrush;
                    e.Handled = true;
                    return;
                }

                if (e.Column == gcType) {
                    // For the type column, FullPeriod and FullPeriodNotStarted are blocked; every
                    // other period shows as calculated.
                    var typePeriod = item.CalPeriod.ToTypeAsDate();
                    if (typePeriod == EuEtsPeriodType.FullPeriod || typePeriod == EuEtsPeriodType.FullPeriodNotStarted) {
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }

                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                // Columns outside these six always look calculated, whatever the period.
                if (e.Column != gcEmission && e.Column != gcEtsRate && e.Column != gcEtsTonnes
                && e.Column != gcAppliedYear && e.Column != gcAppliedTonnes && e.Column != gcAllowanceAmount) {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                // For the six quantity columns, FullPeriodOnGoing gives the alternate brush while
                // the grid still has focus. For example, such a row shows its type cell as
                // calculated but its emission cell with the alternate brush.
                var periodType = item.CalPeriod.ToTypeAsDate();
                if (periodType == EuEtsPeriodType.FullPeriod || periodType == EuEtsPeriodType.FullPeriodNotStarted) {
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                if (periodType == EuEtsPeriodType.FullPeriodOnGoing || periodType == EuEtsPeriodType.FullPeriodFinished) {
                    e.Result = tcOutBrush;
                    e.Handled = true;
                    return;
                }

                // Set default Color
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        private void TvAmount_CellMerge(object sender, CellMergeEventArgs e) {
            // Only the port and allowance option columns merge, so one option cell covers each
            // block of adjacent rows with the same port.
            if (e.Column != gcPort && e.Column != gcPortEuAllowanceOption)
                return;

            var item = gAmount.GetRow(e.RowHandle1) as EuEtsViewItem;
            if (item == null)
                return;
            var prevItem = gAmount.GetRow(e.RowHandle2) as EuEtsViewItem;
            if (prevItem == null)
                return;
            // Merging compares the two rows' Port values with ==; a pair where either row is not
            // an EuEtsViewItem is left to the grid's default merge.
            e.Merge = item.Port == prevItem.Port;
            e.Handled = true;
        }

        #endregion

        #region pTotal event methods

        private void TvTotal_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            // Row handles 0 and 2 share one coloring scheme and row 1 another; any other row
            // handle is left untouched.
            if (e.RowHandle == 0 || e.RowHandle == 2) {
                if (e.Column == gcTotalEmission || e.Column == gcTotalQuantity
                || e.Column == gcTotalAppliedQuantity || e.Column == gcTotalAppliedAmount) {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                if (e.Column == gcTotalEtsRate || e.Column == gcDiscountRate) {
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // In rows 0 and 2, columns other than the listed ones and the header keep the
                // default background.
                if (e.Column != gcTotalHeader)
                    return;
                e.Result = headerBrush;
                e.Handled = true;
                return;
            }

            if (e.RowHandle != 1)
                return;

            if (e.Column == gcTotalAppliedQuantity || e.Column == gcTotalAppliedAmount) {
                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == gcTotalEmission || e.Column == gcTotalQuantity || e.Column == gcTotalEtsRate) {
                e.Result = blockedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == gcDiscountRate) {
                // The discount cell in row 1 keeps focus styling while the total grid has keyboard
                // focus. It also stays default while editable and looks calculated only in
                // read-only mode.
                if (e.RowSelectionState == SelectionState.Focused && !e.Handled && gTotal.IsKeyboardFocusWithin)
                    return;

                if (!IsReadOnly)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column != gcTotalHeader) return;
            e.Result = headerBrush;
            e.Handled = true;
        }

        /// <summary>
        /// Both the column and the row change events recompute whether the discount column may be
        /// focused or edited.
        /// </summary>
        private void GTotal_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => ChangeColumnStatus();

        private void GTotal_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => ChangeColumnStatus();

        private void ChangeColumnStatus() {
            // Only row 1 may take focus or edits in the discount column, and edits only when not
            // read-only. Moving to row 0 or row 2 makes that column unfocusable and read-only for
            // them.
            if (tvTotal.FocusedRowHandle == 1) {
                gcDiscountRate.AllowFocus = true;
                gcDiscountRate.AllowEditing = this.IsReadOnly ? DefaultBoolean.False : DefaultBoolean.True;
            }
            else {
                gcDiscountRate.AllowFocus = false;
                gcDiscountRate.AllowEditing = DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Every cell change in the total grid is forwarded unchanged; ChangeColumnStatus limits
        /// edits in that column to the row 1 discount cell.
        /// </summary>
        private void TvTotal_CellValueChanged(object sender, CellValueChangedEventArgs e) =>
            ExtraDiscountChanged?.Invoke(sender, e);

        private void GTotal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {

            if (e.Column != gcDiscountRate)
                return;

            // Rows that are not EuEtsViewItem keep the grid's text.
            var viewItem = (e.Row as EuEtsViewItem);
            if (viewItem == null)
                return;

            // Discount text is blanked for rows without visible content and for the four
            // full-period types; other rows show the grid's formatted value.
            if (!viewItem.IsVisibleContent) {
                e.DisplayText = string.Empty;
                return;
            }

            var periodType = viewItem.CalPeriod.ToTypeAsDate();
            switch (periodType) {
                case EuEtsPeriodType.FullPeriod:
                case EuEtsPeriodType.FullPeriodNotStarted:
                case EuEtsPeriodType.FullPeriodOnGoing:
                case EuEtsPeriodType.FullPeriodFinished:
                    e.DisplayText = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Delete clears the cell, Up goes back to the unit price grid, and Shift+Tab goes to the
        /// year combo or, in operation mode, to unit price. Left, Right, Down and Tab snap focus
        /// back to the row 1 discount cell, which keeps the total grid's focus on that one cell.
        /// </summary>
        private void TvTotal_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (IsDeleteCondition(e, tvTotal)) {
                gTotal.SetFocusedRowCellValue((GridColumn)gTotal.CurrentColumn, null);
                gTotal.RefreshRow(tvTotal.FocusedRowHandle);
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Up) {
                tvTotal.CommitEditing();
                tvUnitPrice.FocusCurrentCell();
                e.Handled = true;
                return;
            }

            // Matches only Shift alone; Tab with any other modifier set falls through to the Tab
            // branch below.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
                if (!IsOperationMode) {
                    cbeYear.Focus();
                    cbeYear.ShowPopup();
                    e.Handled = true;
                    return;
                }
                tvTotal.CommitEditing();
                tvUnitPrice.FocusCurrentCell();
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Enter) {
                // Without an active editor, Enter is not handled and goes on to the grid.
                if (gTotal.View.ActiveEditor == null)
                    return;
                tvTotal.CommitEditing();
                e.Handled = true;
                return;
            }

            if ((e.Key == Key.Left || e.Key == Key.Right) && tvTotal.CanLeaveCell(e)) {
                // Left or Right never move to another cell; once the cell can be left, focus
                // returns to the discount column of row 1.
                tvTotal.FocusedRowHandle = 1;
                gTotal.CurrentColumn = gcDiscountRate;
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Down || e.Key == Key.Tab) {
                tvTotal.FocusedRowHandle = 1;
                gTotal.CurrentColumn = gcDiscountRate;
                e.Handled = true;
            }
        }

        private void FocusTotalGrid() {
            // The view is focused first, then the row is set before the column, so focus lands on
            // the discount cell of row 1.
            tvTotal.Focus();
            tvTotal.FocusedRowHandle = 1;
            gTotal.CurrentColumn = gcDiscountRate;
        }

        /// <summary>
        /// Entry point for the host to pass focus in. Without key arguments it does nothing.
        /// Shift+Tab, outside operation mode, enters from the end at the discount cell; any other
        /// key enters at the first unit price cell.
        /// </summary>
        public void SetFocus(KeyEventArgs e = null) {
            if (e == null)
                return;

            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && e.Key == Key.Tab && !IsOperationMode)
                FocusTotalGrid();
            else
                tvUnitPrice.FocusFirstCell();

            // Marks the key handled so the host's own navigation does not move focus a second
            // time.
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Opens the same help topic as the two links, without an anchor.
        /// </summary>
        private void QuickHelpImage_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) =>
            Common.StartProcess(Common.GetHelpURL("ViewETSCalculation"));

        /// <summary>
        /// Rows without content show nothing; the rate shows as a percentage and the applied year
        /// with its phase-in factors.
        /// </summary>
        private void GAmount_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // Rows that are not EuEtsViewItem keep the grid's text. The visibility check comes
            // first, so hidden rows are blank in every column. The rate uses P0, so 0.4 shows as
            // 40% in en-US; the applied year is followed directly by the GetEacByYear text, with
            // no separator.
            if (!(e.Row is EuEtsViewItem item))
                return;

            if (!item.IsVisibleContent)
                e.DisplayText = string.Empty;
            else if (e.Column == gcPort && !item.CapNameNeeded())
                e.DisplayText = string.Empty;
            else if (e.Column == gcEtsRate)
                e.DisplayText = $"{item.EtsRate:P0}";
            else if (e.Column == gcAppliedYear)
                e.DisplayText = $"{item.AppliedYear}{Jaldevo.Tramper.Dialogs.EuEtsPortViewItem.GetEacByYear(item.AppliedYear)}";
        }
    }
}
