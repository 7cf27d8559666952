/*
 * Hosts a DevExpress grid of port rows for a time-charter-out bunker simulation section, grouped
 * by ItemType and filtered to the bunker types selected in the DataContext's Bunkers list. The
 * grid callbacks decide for each row and column what is shown, shaded, merged and editable. They
 * all rest on three tests: whether a row is a calculation item, whether it belongs to the first
 * visible group, and the flags on its ItemType. Keyboard handling moves focus among the four
 * supply input cells and raises FocusChanged when focus leaves either end of the editable range,
 * so a host can move it to another control. The host drives the control through Refresh and
 * SetFocus and receives edits and popup requests through the events.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// Interaction logic for TimeCharterOutPortControl.xaml
    /// </summary>
    public partial class TimeCharterOutBunkerPortControl : UserControl
    {
        /// <summary>
        /// Used only for popup placement: a group of n rows puts the popup 21n - n = 20n pixels
        /// below the top of the cell, for example 60 for three rows.
        /// </summary>
        private const int rowHeight = 21;

        /// <summary>
        /// The brushes are looked up in application resources when the control is constructed, and
        /// FindResource throws if a key is missing. blockedBrush marks cells that don't apply or
        /// can't be edited, calculatedBrush marks computed or fixed values, and headerBrush marks
        /// the port and bunker type columns.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("TramperGridDisableItemBrush");
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CommonSkyBlue");
        private readonly Brush headerBrush = (Brush)Application.Current.FindResource("TramperGridCellSubHeaderBrush");

        /// <summary>
        /// Raised from the mouse handler with the clicked row and a popup position in this
        /// control's coordinates; never raised for calculation items.
        /// </summary>
        public event EventHandler<TimeCharterItemEventArgs> PortConsumptionOptionClick;

        public event EventHandler<TimeCharterItemEventArgs> SpeedConsumptionOptionClick;

        /// <summary>
        /// Raised for every edited cell except the two quantity columns, and it passes the grid's
        /// CellValueChangedEventArgs on.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Carries the edited row and the new value as a double?, which is null when the value is
        /// not a double.
        /// </summary>
        public event EventHandler<TimeCharterValueEventArgs> ArrivalSupplyQuantityChanged;

        public event EventHandler<TimeCharterValueEventArgs> DepartureSupplyQuantityChanged;

        /// <summary>
        /// Raised with the original key arguments when navigation leaves the editable range, after
        /// any pending edit has been committed.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        /// A snapshot of the grid's visible row count taken by Refresh; CheckGridEditable scans row
        /// handles from 0 up to this value.
        /// </summary>
        public int VisibleRowCount;

        /// <summary>
        /// Set by Refresh: true when at least one visible row has an editable cell in any of the
        /// four supply input columns.
        /// </summary>
        public bool IsGridEditable;

        /// <summary>
        /// The row filter reads Bunkers through this cast, so DataContext must be a port view
        /// section whenever the grid filters.
        /// </summary>
        private TimeCharterOutBunkerSimulatorPortViewSection Data
            => (TimeCharterOutBunkerSimulatorPortViewSection)DataContext;

        /// <summary>
        /// Written from TvTableView_ScrollChanged only when the horizontal offset actually changes.
        /// </summary>
        public double HorizontalScrollOffset
        {
            get => (double)GetValue(HorizontalScrollOffsetProperty);
            set => SetValue(HorizontalScrollOffsetProperty, value);
        }

        public static readonly DependencyProperty HorizontalScrollOffsetProperty
            = DependencyProperty.Register("HorizontalScrollOffset", typeof(double), typeof(TimeCharterOutBunkerPortControl));

        /// <summary>
        /// Defaults to false. When true, ChangeColumnStatus turns off editing in the supply input
        /// columns whatever the row flags say, but display and shading are unchanged.
        /// </summary>
        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public static readonly DependencyProperty IsReadOnlyProperty
            = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(TimeCharterOutBunkerPortControl), new PropertyMetadata(false));

        public TimeCharterOutBunkerPortControl()
        {
            InitializeComponent();
        }

        #region Interface

        /// <summary>
        /// The grid is refreshed first, so the stored count and the editability check both see the
        /// current rows.
        /// </summary>
        public void Refresh()
        {
            gcGridControl.RefreshData();
            UpdateVisibleRowCount();
            IsGridEditable = CheckGridEditable();
        }

        /// <summary>
        /// Called by a host handing focus into the grid, with the key that caused it. Enter and Tab
        /// enter at the first editable quantity, and Shift+Tab enters at the last editable
        /// departure unit price. Any other key keeps the current cell if it is an editable supply
        /// cell and otherwise jumps to the first one. If no cell qualifies, the current cell stays,
        /// but the table view is always focused.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                FocusArrivalSupplyQuantity();
            }
            else if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    FocusDepartureSupplyUnitPrice();
                }
                else
                {
                    FocusArrivalSupplyQuantity();
                }
            }
            else if (!IsEditableSupply(tvTableView.FocusedRowHandle, (GridColumn)gcGridControl.CurrentColumn))
            {
                FocusArrivalSupplyQuantity();
            }

            tvTableView.Focus();
        }

        #endregion Interface

        #region Interlockers

        private void UpdateVisibleRowCount()
        {
            VisibleRowCount = gcGridControl.VisibleRowCount;
        }

        /// <summary>
        /// Scans column by column, then row by row, and stops at the first editable cell; a count
        /// of zero gives false.
        /// </summary>
        private bool CheckGridEditable()
        {
            var columns = new List<GridColumn>();
            columns.Add(gcArrivalSupplyQuantity);
            columns.Add(gcArrivalSupplyUnitPrice);
            columns.Add(gcDepartureSupplyQuantity);
            columns.Add(gcDepartureSupplyUnitPrice);

            foreach (var column in columns)
            {
                // This uses the count stored by the previous UpdateVisibleRowCount, which Refresh
                // updates just before calling this method.
                for (var handle = 0; handle < VisibleRowCount; handle++)
                {
                    if (IsEditableSupply(handle, column))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion Interlockers

        #region Focus

        /// <summary>
        /// Runs in the preview phase, before the grid acts on the click. A click on a port or speed
        /// consumption option cell of a non-calculation row raises the matching event and marks the
        /// click handled so the grid does not process it. Clicks outside row cells, on other
        /// columns or on calculation rows pass through unchanged.
        /// </summary>
        private void GMain_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var hitInfo = tvTableView.CalcHitInfo(e.OriginalSource as DependencyObject);
            var rowHandle = hitInfo.RowHandle;
            if (!hitInfo.InRowCell)
            {
                return;
            }

            var item = gcGridControl.GetRow(rowHandle) as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item == null)
            {
                return;
            }

            // The popup is anchored on the column passed as nextColumn: the speed consumption
            // option column for a port option click, the weather factor column for a speed option
            // click.
            if (hitInfo.Column == gcPortConsumptionOption)
            {
                if (item.IsCalculationItem())
                {
                    return;
                }
                var position = CalculatePopupPosition(gcSpeedConsumptionOption);
                PortConsumptionOptionClick?.Invoke(this, new TimeCharterItemEventArgs(item, position));
                e.Handled = true;
                return;
            }

            if (hitInfo.Column == gcSpeedConsumptionOption)
            {
                if (item.IsCalculationItem())
                {
                    return;
                }
                var position = CalculatePopupPosition(gcWeatherFactor);
                SpeedConsumptionOptionClick?.Invoke(this, new TimeCharterItemEventArgs(item, position));
                e.Handled = true;
            }

            // Counts the visible rows that share the clicked row's ItemType and offsets that many
            // rows down, at 20 pixels each: a group of three gives (0, 60). The point is measured
            // from the clicked row's cell in nextColumn and translated into this control's
            // coordinates.
            Point CalculatePopupPosition(GridColumn nextColumn)
            {
                var count = GetVisibleItems().Count(i => i.ItemType == item.ItemType);
                var offset = new Point(0, rowHeight * count - count);
                return tvTableView.GetCellElementByRowHandleAndColumn(rowHandle, nextColumn).TranslatePoint(offset, ucTimeCharterOutBunkerPort);
            }
        }

        /// <summary>
        /// Cast expects every visible row to be a port view item and throws if one isn't.
        /// </summary>
        private IEnumerable<TimeCharterOutBunkerSimulatorPortViewItem> GetVisibleItems()
            => gcGridControl.VisibleRows().Cast<TimeCharterOutBunkerSimulatorPortViewItem>();

        #endregion

        #region Grid Control Events

        /// <summary>
        /// Blanks the display text of cells that don't apply to a row; the underlying values are
        /// unchanged. Calculation items lose their sea, port and supply text. Rows of the first
        /// visible group lose the weather factor, sea day, speed and sea consumption text, and
        /// their arrival supply text through IsVisibleSupply.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var item = e.Row as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item == null)
            {
                return;
            }

            var isCalculationItem = item.IsCalculationItem();
            // True for every row whose ItemType matches the first visible row's, not only for that
            // row itself, so the whole leading group is treated alike.
            var isFirstItemOfGroup = GetVisibleItems().Select(i => i.ItemType).FirstOrDefault() == item.ItemType;

            #region BunkerType

            if (e.Column == gcBunkerType)
            {
                // The raw value is converted with To<BunkerType> before ToText formats it; a null
                // value leaves DisplayText null.
                e.DisplayText = e.Value?.To<BunkerType>().ToText();
                return;
            }

            #endregion BunkerType

            #region WeatherFactor

            if (e.Column == gcWeatherFactor || e.Column == gcSeaDay || e.Column == gcSpeed || e.Column == gcConsumptionSea)
            {
                if (isCalculationItem | isFirstItemOfGroup)
                {
                    e.DisplayText = string.Empty;
                }
                return;
            }

            #endregion WeatherFactor

            if (e.Column == gcPortDay || e.Column == gcArrivalRob || e.Column == gcConsumptionPort)
            {
                if (isCalculationItem)
                {
                    e.DisplayText = string.Empty;
                }
                return;
            }

            if (e.Column == gcArrivalSupplyQuantity || e.Column == gcArrivalSupplyUnitPrice || e.Column == gcArrivalSupplyPrice
                || e.Column == gcDepartureSupplyQuantity || e.Column == gcDepartureSupplyUnitPrice || e.Column == gcDepartureSupplyPrice)
            {
                // Uses the same visibility rule as shading and editing, so a hidden supply shows
                // no text, no editable background and no editor.
                if (!IsVisibleSupply(item, e.Column))
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        /// <summary>
        /// Decides whether a supply column applies to a row. Arrival supply is hidden for
        /// calculation items, for rows of the first visible group, and where the ItemType marks it
        /// hidden. Departure supply is hidden only for calculation items or by its own flag. For
        /// example, a first-group row with neither hidden flag gets false for arrival and true for
        /// departure. Any other column gives false.
        /// </summary>
        private bool IsVisibleSupply(TimeCharterOutBunkerSimulatorPortViewItem item, GridColumn column)
        {
            var isCalculationItem = item.IsCalculationItem();
            var isFirstItemOfGroup = GetVisibleItems().Select(i => i.ItemType).FirstOrDefault() == item.ItemType;

            if (column == gcArrivalSupplyQuantity || column == gcArrivalSupplyUnitPrice || column == gcArrivalSupplyPrice)
            {
                if (isCalculationItem)
                {
                    return false;
                }

                if (isFirstItemOfGroup)
                {
                    return false;
                }
                return !item.ItemType.IsArrivalSupplyHidden;
            }

            if (column == gcDepartureSupplyQuantity || column == gcDepartureSupplyUnitPrice || column == gcDepartureSupplyPrice)
            {
                if (isCalculationItem)
                {
                    return false;
                }

                return !item.ItemType.IsDepartureSupplyHidden;
            }

            return false;
        }

        /// <summary>
        /// A port row is shown only when some entry in Data.Bunkers is selected and has the row's
        /// BunkerType, so with nothing selected every port row is hidden. Rows that are not port
        /// items are left to the grid's own filtering.
        /// </summary>
        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var viewItem = gcGridControl.GetRowByListIndex(e.ListSourceRowIndex) as TimeCharterOutBunkerSimulatorPortViewItem;
            if (viewItem == null)
            {
                return;
            }

            e.Visible = Data.Bunkers.Any(MatchesBunkerType);
            e.Handled = true;

            bool MatchesBunkerType(BunkerSimulatorBunkerViewItem item)
                => item.IsSelected && item.BunkerType == viewItem.BunkerType;
        }

        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        /// <summary>
        /// AllowEdit is a column-wide setting while editability differs by row, so it is recomputed
        /// whenever the current row or column changes. Only the four supply input columns are
        /// touched; the supply price columns keep their own setting.
        /// </summary>
        private void ChangeColumnStatus()
        {
            if (gcGridControl.CurrentItem is TimeCharterOutBunkerSimulatorPortViewItem item)
            {
                var column = (GridColumn)gcGridControl.CurrentColumn;
                if (column == gcArrivalSupplyUnitPrice || column == gcArrivalSupplyQuantity || column == gcDepartureSupplyQuantity || column == gcDepartureSupplyUnitPrice)
                {
                    column.AllowEdit = IsEditableSupply(item, column) && !IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }

        /// <summary>
        /// A supply cell is editable only when it is visible for the row and the matching Fixed
        /// flag on the ItemType is off; fixed values stay visible but are shaded as calculated.
        /// IsReadOnly is not checked here.
        /// </summary>
        private bool IsEditableSupply(TimeCharterOutBunkerSimulatorPortViewItem item, GridColumn column)
        {
            if (column == gcArrivalSupplyQuantity || column == gcArrivalSupplyUnitPrice)
            {
                if (IsVisibleSupply(item, column))
                {
                    return !item.ItemType.IsArrivalSupplyFixed;
                }
                return false;
            }

            if (column == gcDepartureSupplyQuantity || column == gcDepartureSupplyUnitPrice)
            {
                if (IsVisibleSupply(item, column))
                {
                    return !item.ItemType.IsDepartureSupplyFixed;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Row-handle overload used by navigation; a handle that yields no port item returns false.
        /// </summary>
        private bool IsEditableSupply(int rowHandle, GridColumn column)
        {
            var item = gcGridControl.GetRow(rowHandle) as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item == null)
            {
                return false;
            }
            else
            {
                return IsEditableSupply(item, column);
            }
        }

        /// <summary>
        /// Quantity edits go to their own events and return early, so they never also raise
        /// ValueChanged.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = e.Row as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item == null)
            {
                return;
            }

            if (e.Column == gcArrivalSupplyQuantity)
            {
                ArrivalSupplyQuantityChanged?.Invoke(this, new TimeCharterValueEventArgs(item, e.Value as double?));
                return;
            }
            if (e.Column == gcDepartureSupplyQuantity)
            {
                DepartureSupplyQuantityChanged?.Invoke(this, new TimeCharterValueEventArgs(item, e.Value as double?));
                return;
            }
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// A purely vertical scroll leaves HorizontalScrollOffset unchanged.
        /// </summary>
        private void TvTableView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (e.HorizontalChange != 0)
            {
                HorizontalScrollOffset = e.HorizontalOffset;
            }
        }

        /// <summary>
        /// Only the background is customised; other appearance properties keep the grid's defaults.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            var item = gcGridControl.GetRow(e.RowHandle) as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item == null)
            {
                return;
            }

            FillBackgroundBrush(item, e);
            e.Handled = true;
        }

        /// <summary>
        /// In the listed columns, adjacent rows merge when they share ItemType, so one value spans
        /// the whole group. Other columns, and pairs where either row is not a port item, keep the
        /// grid's default merge decision.
        /// </summary>
        private void TvTableView_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column != gcPort
                && e.Column != gcSpeed
                && e.Column != gcSeaDay
                && e.Column != gcPortDay
                && e.Column != gcWeatherFactor
                && e.Column != gcPortConsumptionOption
                && e.Column != gcSpeedConsumptionOption)
            {
                return;
            }

            var item = gcGridControl.GetRow(e.RowHandle1) as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item == null)
            {
                return;
            }

            var item2 = gcGridControl.GetRow(e.RowHandle2) as TimeCharterOutBunkerSimulatorPortViewItem;
            if (item2 == null)
            {
                return;
            }

            e.Merge = item.ItemType == item2.ItemType;
            e.Handled = true;
        }

        #endregion Grid Control Events

        #region TableView Events

        /// <summary>
        /// Takes over keyboard navigation among the supply input cells. The flags computed first
        /// describe the current row: whether it is first or last in its ItemType group, whether it
        /// is the last visible row, and whether the row above has an editable departure unit price.
        /// A key the branches below don't mark handled falls through to the grid's default
        /// behaviour.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A direct cast, so a current item of another type throws instead of reaching the null
            // check.
            var item = (TimeCharterOutBunkerSimulatorPortViewItem)gcGridControl.CurrentItem;
            if (item == null)
            {
                return;
            }

            var rowHandle = tvTableView.FocusedRowHandle;
            var view = GetVisibleItems();
            var groupItems = view.Where(MatchesItem);
            var column = (GridColumn)gcGridControl.CurrentColumn;
            var isEditableArrivalSupply = IsEditableSupply(item, gcArrivalSupplyUnitPrice);
            // True only for the last visible row, whatever its editability.
            var isLastEditableItem = view.LastOrDefault() == item;
            var isLastViewItem = groupItems.LastOrDefault() == item;
            var isFirstViewItem = groupItems.FirstOrDefault() == item;
            // True when the row above yields no port item or its departure unit price is not
            // editable; such a row counts as the top of the editable range.
            var isFirstEditableItem = !IsEditableSupply(rowHandle - 1, gcDepartureSupplyUnitPrice);
            var groupCount = groupItems.Count();

            if (e.Key == Key.Enter)
            {
                HandleEnterKey();
                return;
            }
            if (e.Key == Key.Tab)
            {
                HandleNavigationKey();
                return;
            }
            if (e.Key == Key.Left)
            {
                MoveRightFromColumn();
                return;
            }
            if (e.Key == Key.Right)
            {
                MoveLeftFromColumn();
                return;
            }
            if (e.Key == Key.Up)
            {
                MoveUpToPreviousRow();
                return;
            }
            if (e.Key == Key.Down)
            {
                HandleDownArrow();
            }

            bool MatchesItem(TimeCharterOutBunkerSimulatorPortViewItem i) => i.ItemType == item.ItemType;

            // Enter moves like Tab only while an editor is open; otherwise the grid handles the
            // key.
            void HandleEnterKey()
            {
                if (!tvTableView.IsEditing)
                {
                    return;
                }
                MoveDownFromColumn();
            }

            void HandleNavigationKey()
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    MoveUpFromColumn();
                    return;
                }
                MoveDownFromColumn();
            }

            // Bound to the Left arrow. From arrival quantity, or from departure quantity when the
            // row has no editable arrival supply, focus goes to the previous row's departure unit
            // price. At the top of the editable range the edit is only committed and focus stays,
            // but the key is still consumed.
            void MoveRightFromColumn()
            {
                if (column == gcArrivalSupplyQuantity)
                {
                    if (isFirstEditableItem)
                    {
                        tvTableView.CommitEditing();
                    }
                    else
                    {
                        FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);
                    }
                    e.Handled = true;
                    return;
                }
                if (column == gcDepartureSupplyQuantity && !isEditableArrivalSupply)
                {
                    if (isFirstEditableItem)
                    {
                        tvTableView.CommitEditing();
                    }
                    else
                    {
                        FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);
                    }
                    e.Handled = true;
                }
            }

            // Bound to the Right arrow and acts only from departure unit price. On the last
            // visible row, focus leaves the grid. Otherwise focus goes to the next row's arrival
            // quantity when the current row has editable arrival supply or ends its group, and to
            // the next row's departure quantity in every other case.
            void MoveLeftFromColumn()
            {
                if (column != gcDepartureSupplyUnitPrice)
                {
                    return;
                }
                if (isLastEditableItem)
                {
                    RaiseFocusChanged();
                }
                else if (isEditableArrivalSupply | isLastViewItem)
                {
                    FocusCell(rowHandle + 1, gcArrivalSupplyQuantity);
                }
                else
                {
                    FocusCell(rowHandle + 1, gcDepartureSupplyQuantity);
                }
                e.Handled = true;
            }

            // At the top of the editable range, Up hands focus out from any column. Otherwise only
            // an arrival column on the first row of a group is redirected: focus goes to the
            // previous row's departure quantity when that row's arrival unit price is not
            // editable. Every other case uses the grid's own Up.
            void MoveUpToPreviousRow()
            {
                if (isFirstEditableItem)
                {
                    RaiseFocusChanged();
                    e.Handled = true;
                    return;
                }
                if (column != gcArrivalSupplyQuantity && column != gcArrivalSupplyUnitPrice)
                {
                    return;
                }
                if (!isFirstViewItem)
                {
                    return;
                }
                if (IsEditableSupply(rowHandle - 1, gcArrivalSupplyUnitPrice))
                {
                    return;
                }
                FocusCell(rowHandle - 1, gcDepartureSupplyQuantity);
                e.Handled = true;
            }

            // Down on the last visible row hands focus out; on any other row the grid moves
            // normally.
            void HandleDownArrow()
            {
                if (isLastEditableItem)
                {
                    RaiseFocusChanged();
                    e.Handled = true;
                }
            }

            // Within a group, forward order runs down the arrival column and then down the
            // departure column. From arrival unit price focus goes to the next row's arrival
            // quantity, and at the group's last row it jumps back to the group's first row at
            // departure quantity: for a group at handles 3 to 5, leaving handle 5 gives 5 - 3 + 1
            // = 3. From departure unit price focus goes to the next row, landing on arrival
            // quantity when a new group starts there.
            void MoveDownFromColumn()
            {
                if (column == gcArrivalSupplyUnitPrice)
                {
                    if (isLastViewItem)
                    {
                        FocusCell(rowHandle - groupCount + 1, gcDepartureSupplyQuantity);
                    }
                    else
                    {
                        FocusCell(rowHandle + 1, gcArrivalSupplyQuantity);
                    }
                    e.Handled = true;
                    return;
                }
                if (column != gcDepartureSupplyUnitPrice)
                {
                    return;
                }
                if (isLastEditableItem)
                {
                    RaiseFocusChanged();
                }
                else if (isLastViewItem)
                {
                    FocusCell(rowHandle + 1, gcArrivalSupplyQuantity);
                }
                else
                {
                    FocusCell(rowHandle + 1, gcDepartureSupplyQuantity);
                }
                e.Handled = true;
            }

            // Reverse of MoveDownFromColumn. From arrival quantity focus goes to the previous
            // row's arrival unit price, or at a group's first row to the previous row's departure
            // unit price. From departure quantity at a group's first row it jumps to the group's
            // last row at arrival unit price: for a group at handles 3 to 5, starting from handle
            // 3 gives 3 + 3 - 1 = 5. From departure quantity, focus leaves the grid only when the
            // row has no editable arrival supply.
            void MoveUpFromColumn()
            {
                if (column == gcArrivalSupplyQuantity)
                {
                    if (isFirstEditableItem)
                    {
                        RaiseFocusChanged();
                    }
                    else if (isFirstViewItem)
                    {
                        FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);
                    }
                    else
                    {
                        FocusCell(rowHandle - 1, gcArrivalSupplyUnitPrice);
                    }
                    e.Handled = true;
                    return;
                }
                if (column != gcDepartureSupplyQuantity)
                {
                    return;
                }
                if (isFirstEditableItem && !isEditableArrivalSupply)
                {
                    RaiseFocusChanged();
                }
                else if (isFirstViewItem)
                {
                    FocusCell(rowHandle + groupCount - 1, gcArrivalSupplyUnitPrice);
                }
                else
                {
                    FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);
                }
                e.Handled = true;
            }

            // Commits the pending edit before notifying, so the edited value is stored before
            // focus moves elsewhere.
            void RaiseFocusChanged()
            {
                tvTableView.CommitEditing();
                FocusChanged?.Invoke(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Resolves the handle to its row and focuses through the item overload; a handle with no
        /// port item does nothing.
        /// </summary>
        private void FocusCell(int rowHandle, GridColumn column)
        {
            if (gcGridControl.GetRow(rowHandle) is TimeCharterOutBunkerSimulatorPortViewItem item && item != null)
            {
                FocusCell(item, column);
            }
        }

        /// <summary>
        /// Uses the item's position among the visible rows as its row handle, so handles and
        /// visible positions must coincide.
        /// </summary>
        private void FocusCell(TimeCharterOutBunkerSimulatorPortViewItem item, GridColumn column)
        {
            tvTableView.FocusedRowHandle = gcGridControl.VisibleRows().IndexOf(item);
            gcGridControl.CurrentColumn = column;
        }

        /// <summary>
        /// Each branch returns after setting Result. Editable supply cells and any columns not
        /// listed fall through without a brush, so they keep the default background even though the
        /// caller marks the event handled.
        /// </summary>
        private void FillBackgroundBrush(TimeCharterOutBunkerSimulatorPortViewItem item, CustomCellAppearanceEventArgs a)
        {
            var isCalculationItem = item.IsCalculationItem();
            var isFirstItemOfGroup = GetVisibleItems().Select(vm => vm.ItemType).FirstOrDefault() == item.ItemType;
            var isVisibleSupply = IsVisibleSupply(item, (GridColumn)a.Column);

            if (a.Column == gcPort)
            {
                a.Result = headerBrush;
                return;
            }
            if (a.Column == gcBunkerType)
            {
                a.Result = headerBrush;
                return;
            }
            if (a.Column == gcSpeedConsumptionOption && isCalculationItem)
            {
                a.Result = blockedBrush;
                return;
            }

            if (a.Column == gcWeatherFactor)
            {
                // Blocked when the row is a calculation item, belongs to the first group, or has a
                // fixed weather factor; calculated otherwise.
                a.Result = isCalculationItem | isFirstItemOfGroup || item.ItemType.IsWeatherFactorFixed ? blockedBrush : calculatedBrush;
                return;
            }

            if (a.Column == gcSpeed || a.Column == gcSeaDay || a.Column == gcConsumptionSea)
            {
                a.Result = isCalculationItem | isFirstItemOfGroup ? blockedBrush : calculatedBrush;
                return;
            }

            if (a.Column == gcPortDay || a.Column == gcArrivalRob || a.Column == gcConsumptionPort)
            {
                a.Result = isCalculationItem ? blockedBrush : calculatedBrush;
                return;
            }

            if (a.Column == gcDepartureRob)
            {
                a.Result = calculatedBrush;
                return;
            }

            // A visible but fixed arrival supply is shaded as calculated; a visible one that isn't
            // fixed falls through with no brush, which leaves the editable look.
            if (a.Column == gcArrivalSupplyQuantity || a.Column == gcArrivalSupplyUnitPrice)
            {
                if (!isVisibleSupply)
                {
                    a.Result = blockedBrush;
                    return;
                }
                if (item.ItemType.IsArrivalSupplyFixed)
                {
                    a.Result = calculatedBrush;
                    return;
                }
            }

            // Price columns never get the editable look: they are calculated when their supply is
            // visible and blocked otherwise.
            if (a.Column == gcArrivalSupplyPrice || a.Column == gcDepartureSupplyPrice)
            {
                a.Result = isVisibleSupply ? calculatedBrush : blockedBrush;
                return;
            }

            if (a.Column == gcDepartureSupplyQuantity || a.Column == gcDepartureSupplyUnitPrice)
            {
                if (!isVisibleSupply)
                {
                    a.Result = blockedBrush;
                    return;
                }
                if (item.ItemType.IsDepartureSupplyFixed)
                {
                    a.Result = calculatedBrush;
                    return;
                }
            }
        }

        /// <summary>
        /// Forward entry point: the first visible row with an editable arrival or departure
        /// quantity, choosing arrival on that row when both qualify. Nothing changes when no row
        /// qualifies.
        /// </summary>
        private void FocusArrivalSupplyQuantity()
        {
            var item = GetVisibleItems().FirstOrDefault(i => IsEditableSupply(i, gcArrivalSupplyQuantity) || IsEditableSupply(i, gcDepartureSupplyQuantity));
            if (item != null)
            {
                if (IsEditableSupply(item, gcArrivalSupplyQuantity))
                {
                    FocusCell(item, gcArrivalSupplyQuantity);
                }
                else
                {
                    FocusCell(item, gcDepartureSupplyQuantity);
                }
            }
        }

        /// <summary>
        /// Reverse entry point: the last visible row with an editable departure unit price; nothing
        /// changes when there is none.
        /// </summary>
        private void FocusDepartureSupplyUnitPrice()
        {
            var item = GetVisibleItems().LastOrDefault(i => IsEditableSupply(i, gcDepartureSupplyUnitPrice));
            if (item != null)
            {
                FocusCell(item, gcDepartureSupplyUnitPrice);
            }
        }
    }
}
