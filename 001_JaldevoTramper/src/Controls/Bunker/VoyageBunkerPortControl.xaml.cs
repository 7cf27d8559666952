/*
 * Drives a DevExpress grid of per-port bunker rows for a voyage simulator. Rows are filtered to
 * bunker types marked as topping, and cells that share a port are merged into one block. Display
 * text, cell backgrounds and per-row editing are decided from whether a row is the first item,
 * belongs to the first visible port, or has supply flagged hidden or calculated on its port.
 * Keyboard handling keeps focus among the four supply entry cells and walks them port block by
 * port block. When the walk runs off either end, the editor is closed and FocusChanged hands the
 * key to the host, which can call SetFocus to bring focus back; BeginUpdate must be paired with
 * EndUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// VoyageBunkerPortControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageBunkerPortControl
    {
        #region Fields

        /// <summary>
        /// Used only to place click anchors: CalculateAbsolutePosition counts each row as this many
        /// pixels less one.
        /// </summary>
        private const int rowHeight = 21;

        /// <summary>
        /// These brushes are looked up once from application resources when the control is built,
        /// and FindResource throws if a key is missing. Blocked marks cells with nothing to enter,
        /// calculated marks derived values, and header marks the port and bunker type columns.
        /// </summary>
        private readonly Brush blockedBrush = (Brush) Application.Current.FindResource("BackgroundInfo");
        private readonly Brush calculatedBrush = (Brush) Application.Current.FindResource("BackgroundWarn");
        private readonly Brush headerBrush = (Brush) Application.Current.FindResource("BackgroundPale");

        /// <summary>
        /// Raised when an option cell is clicked; the args carry the row and a point below its port
        /// block, in this control's coordinates.
        /// </summary>
        public event EventHandler<VoyagePortPointEventArgs>? PortConsumptionOptionClick;
        public event EventHandler<VoyagePortPointEventArgs>? SpeedConsumptionOptionClick;
        /// <summary>
        /// Raised for edits to any column other than the two supply quantities, which have their
        /// own events carrying the new value.
        /// </summary>
        public event EventHandler? ValueChanged;
        public event EventHandler<VoyagePortValueEventArgs>? ArrivalSupplyQuantityChanged;
        public event EventHandler<VoyagePortValueEventArgs>? DepartureSupplyQuantityChanged;
        /// <summary>
        /// Raised with the triggering key when navigation leaves the start or end of the editable
        /// range, after the editor is closed.
        /// </summary>
        public event KeyEventHandler? FocusChanged;

        /// <summary>
        /// Snapshot of the grid's visible row count, taken only in Refresh and BeginUpdate;
        /// CheckGridEditable scans row handles up to it.
        /// </summary>
        public int VisibleRowCount;

        /// <summary>
        /// True when at least one visible row has an editable supply quantity or unit price; it is
        /// recomputed together with VisibleRowCount.
        /// </summary>
        public bool IsGridEditable;

        #endregion

        #region Properties

        /// <summary>
        /// Only TvTableView_ScrollChanged writes this value, and as a dependency property it can be
        /// bound.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollOffsetProperty =
            DependencyProperty.Register("HorizontalScrollOffset", typeof(double), typeof(VoyageBunkerPortControl));

        public double HorizontalScrollOffset
        {
            get => (double) GetValue(HorizontalScrollOffsetProperty);
            set => SetValue(HorizontalScrollOffsetProperty, value);
        }

        /// <summary>
        /// When true, ChangeColumnStatus turns editing off on whichever supply entry column gains
        /// focus, whatever the row state.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(VoyageBunkerPortControl), new(false));

        public bool IsReadOnly
        {
            get => (bool) GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        #endregion

        #region Constructor

        public VoyageBunkerPortControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reloads the grid, then refreshes the cached row count and editability in that order,
        /// because CheckGridEditable reads VisibleRowCount.
        /// </summary>
        public void Refresh()
        {
            gcGridControl.RefreshData();

            UpdateVisibleRowCount();
            IsGridEditable = CheckGridEditable();
        }

        /// <summary>
        /// Suspends grid data updates until EndUpdate. The cached row count and editability reflect
        /// the grid at this point, not after the batch.
        /// </summary>
        public void BeginUpdate()
        {
            gcGridControl.BeginDataUpdate();

            UpdateVisibleRowCount();
            IsGridEditable = CheckGridEditable();
        }

        public void EndUpdate()
        {
            gcGridControl.EndDataUpdate();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Direct cast of DataContext, so a DataContext of another type throws when the row filter
        /// reads it.
        /// </summary>
        private VoyageBunkerSimulatorPortViewSection Data
        {
            get => (VoyageBunkerSimulatorPortViewSection) DataContext;
        }

        private void UpdateVisibleRowCount()
        {
            VisibleRowCount = gcGridControl.VisibleRowCount;
        }

        /// <summary>
        /// Checks the four supply entry columns for row handles zero to VisibleRowCount minus one
        /// and stops at the first editable cell. Price columns are left out because
        /// IsEditableSupply returns false for them.
        /// </summary>
        private bool CheckGridEditable()
        {
            List<GridColumn> checkColumns = new();
            checkColumns.Add(gcArrivalSupplyQuantity);
            checkColumns.Add(gcArrivalSupplyUnitPrice);
            checkColumns.Add(gcDepartureSupplyQuantity);
            checkColumns.Add(gcDepartureSupplyUnitPrice);

            foreach (GridColumn column in checkColumns)
                for (int i = 0; i < VisibleRowCount; i++)
                    if (IsEditableSupply(i, column))
                        return true;

            return false;
        }

        /// <summary>
        /// Clicks on the two option columns become events and are marked handled. Clicks outside a
        /// data row or on other columns are left to the grid.
        /// </summary>
        private void GMain_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TableViewHitInfo hitInfo;

            hitInfo = tvTableView.CalcHitInfo(e.OriginalSource as DependencyObject);
            int rowHandle = hitInfo.RowHandle;
            if (hitInfo.InRow == false)
                return;

            VoyageBunkerSimulatorPortViewItem? item = gcGridControl.GetRow(rowHandle) as VoyageBunkerSimulatorPortViewItem;

            if (item == null)
                return;

            if (hitInfo.Column == gcPortConsumptionOption)
            {
                // The anchor is taken from the speed option cell of the same row, not from the
                // clicked cell.
                Point position = CalculateAbsolutePosition(item, rowHandle, gcSpeedConsumptionOption);

                PortConsumptionOptionClick?.Invoke(this, new VoyagePortPointEventArgs(item, position));

                e.Handled = true;
            }
            else if (hitInfo.Column == gcSpeedConsumptionOption)
            {
                // The first item has no speed option: its cell is painted blocked and the click is
                // left to the grid.
                if (item.IsFirstItem)
                    return;

                Point position = CalculateAbsolutePosition(item, rowHandle, gcWeatherFactor);

                SpeedConsumptionOptionClick?.Invoke(this, new VoyagePortPointEventArgs(item, position));

                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns a point in ucVoyageBunkerPort coordinates, lying below the top of the nextColumn
        /// cell of rowHandle by the height of the row's port block. For example, a port with 3
        /// visible rows gives 21 × 3 − 3 = 60 pixels down.
        /// </summary>
        private Point CalculateAbsolutePosition(
            VoyageBunkerSimulatorPortViewItem item,
            int rowHandle,
            GridColumn nextColumn
        )
        {
            int groupCount = GetVisibleItems().Count(i => i.Port == item.Port);
            Point offset = new(0, rowHeight * groupCount - groupCount);
            return tvTableView.GetCellElementByRowHandleAndColumn(rowHandle, nextColumn).TranslatePoint(offset, ucVoyageBunkerPort);
        }

        /// <summary>
        /// Blanks text in cells that have no meaning for the row, while the item keeps its values.
        /// Rows of the first visible port lose the sea leg columns, the first item also loses the
        /// port columns, and supply cells follow IsVisibleSupply.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            VoyageBunkerSimulatorPortViewItem? item = e.Row as VoyageBunkerSimulatorPortViewItem;
            if (item == null)
                return;

            bool isFirstItem = item.IsFirstItem;
            // Compares with the port of the first visible row, so every row in that port's block
            // counts as the first port.
            bool isFirstPort = GetVisibleItems().Select(i => i.Port).FirstOrDefault() == item.Port;

            if (e.Column == gcBunkerType)
            {
                // Replaces any column formatting with the plain string form; a null value gives
                // null display text.
                e.DisplayText = e.Value?.ToString();
            }
            else if (e.Column == gcWeatherFactor || e.Column == gcSpeed || e.Column == gcSeaDay || e.Column == gcConsumptionSea)
            {
                if (isFirstItem || isFirstPort)
                    e.DisplayText = string.Empty;
            }
            else if (e.Column == gcPortDay || e.Column == gcArrivalRob || e.Column == gcConsumptionPort)
            {
                if (isFirstItem)
                    e.DisplayText = string.Empty;
            }
            else if (e.Column == gcArrivalSupplyQuantity || e.Column == gcArrivalSupplyUnitPrice
                || e.Column == gcArrivalSupplyPrice || e.Column == gcDepartureSupplyQuantity
                || e.Column == gcDepartureSupplyUnitPrice || e.Column == gcDepartureSupplyPrice)
            {
                if (!IsVisibleSupply(item, e.Column))
                    e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// Arrival supply is hidden on the first item and on every row of the first visible port,
        /// while departure supply is hidden only on the first item. Otherwise the port's hidden
        /// flag decides, and any other column returns false.
        /// </summary>
        private bool IsVisibleSupply(VoyageBunkerSimulatorPortViewItem item, GridColumn column)
        {
            bool isFirstPort = GetVisibleItems().Select(i => i.Port).FirstOrDefault() == item.Port;

            if (column == gcArrivalSupplyQuantity || column == gcArrivalSupplyUnitPrice || column == gcArrivalSupplyPrice)
            {
                if (item.IsFirstItem || isFirstPort)
                    return false;

                return !item.Port.IsArrivalSupplyHidden;
            }
            else if (column == gcDepartureSupplyQuantity || column == gcDepartureSupplyUnitPrice
                 || column == gcDepartureSupplyPrice)
            {
                if (item.IsFirstItem)
                    return false;

                return !item.Port.IsDepartureSupplyHidden;
            }

            return false;
        }

        /// <summary>
        /// Shows a row only when the view section's bunker items include one of the same bunker
        /// type with IsToping set. Marking the event handled replaces the grid's own filtering for
        /// that row; rows that are not view items keep the default.
        /// </summary>
        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            VoyageBunkerSimulatorPortViewItem? viewItem = gcGridControl.GetRowByListIndex(e.ListSourceRowIndex) as VoyageBunkerSimulatorPortViewItem;
            if (viewItem == null)
                return;

            e.Visible = Data.BunkerItems.Any(i => i.IsToping && i.BunkerType == viewItem.BunkerType);
            e.Handled = true;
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
        /// AllowEditing is a column setting shared by all rows, so it is recomputed for the current
        /// row each time the focused row or column changes. Only the four entry columns are
        /// touched, and a column that loses focus keeps its last setting.
        /// </summary>
        private void ChangeColumnStatus()
        {
            var item = gcGridControl.CurrentItem as VoyageBunkerSimulatorPortViewItem;
            if (item == null)
                return;

            var prev = gcGridControl.CurrentColumn as GridColumn;
            if (prev == null)
                return;

            if (prev == gcDepartureSupplyQuantity || prev == gcDepartureSupplyUnitPrice || prev == gcArrivalSupplyQuantity || prev == gcArrivalSupplyUnitPrice)
            {
                var column = prev;
                column.AllowEditing = IsEditableSupply(item, prev) && !IsReadOnly
                    ? DevExpress.Utils.DefaultBoolean.True
                    : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// A cell counts as editable when it is visible for this row and not calculated on the
        /// port; total price columns and any other column are never editable here.
        /// </summary>
        private bool IsEditableSupply(VoyageBunkerSimulatorPortViewItem item, GridColumn column)
        {
            if (column == gcArrivalSupplyQuantity || column == gcArrivalSupplyUnitPrice)
            {
                if (IsVisibleSupply(item, column))
                    return !item.Port.IsArrivalSupplyCalculated;

                return false;
            }

            if (column == gcDepartureSupplyQuantity || column == gcDepartureSupplyUnitPrice)
            {
                if (IsVisibleSupply(item, column))
                    return !item.Port.IsDepartureSupplyCalculated;

                return false;
            }

            return false;
        }

        /// <summary>
        /// A handle that yields no view item counts as not editable.
        /// </summary>
        private bool IsEditableSupply(int rowHandle, GridColumn column)
        {
            var item = gcGridControl.GetRow(rowHandle) as VoyageBunkerSimulatorPortViewItem;
            if (item != null)
                return IsEditableSupply(item, column);

            return false;
        }

        /// <summary>
        /// The quantity value is passed as double?, which is null when the cell value is not a
        /// double; every other column raises ValueChanged with the grid's own args.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row is not VoyageBunkerSimulatorPortViewItem item)
                return;

            if (e.Column == gcArrivalSupplyQuantity)
                ArrivalSupplyQuantityChanged?.Invoke(this, new VoyagePortValueEventArgs(item, e.Value as double?));
            else if (e.Column == gcDepartureSupplyQuantity)
                DepartureSupplyQuantityChanged?.Invoke(this, new VoyagePortValueEventArgs(item, e.Value as double?));
            else
                ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Vertical-only scrolling leaves the offset untouched.
        /// </summary>
        private void TvTableView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (e.HorizontalChange != 0)
                HorizontalScrollOffset = e.HorizontalOffset;
        }

        /// <summary>
        /// Only backgrounds are customised. The event is marked handled for every view-item row, so
        /// columns not matched below get no brush from this method, and neither do supply entry
        /// cells that are visible and not calculated.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            VoyageBunkerSimulatorPortViewItem? item = gcGridControl.GetRow(e.RowHandle) as VoyageBunkerSimulatorPortViewItem;
            if (item == null)
                return;

            ApplyBackground(item);

            e.Handled = true;

            void ApplyBackground(VoyageBunkerSimulatorPortViewItem cellItem)
            {
                bool isFirstItem = cellItem.IsFirstItem;
                bool isFirstPort = GetVisibleItems().Select(i => i.Port).FirstOrDefault() == cellItem.Port;
                bool isVisibleSupply = IsVisibleSupply(cellItem, (GridColumn) e.Column);

                if (e.Column == gcPort || e.Column == gcBunkerType)
                {
                    e.Result = headerBrush;
                }
                else if (e.Column == gcSpeedConsumptionOption)
                {
                    if (isFirstItem)
                        e.Result = blockedBrush;
                }
                else if (e.Column == gcWeatherFactor)
                {
                    // The weather factor is also blocked when the port disables it.
                    e.Result = isFirstItem || isFirstPort || cellItem.Port.IsWeatherFactorDisabled ? blockedBrush : calculatedBrush;
                }
                else if (e.Column == gcSpeed || e.Column == gcSeaDay || e.Column == gcConsumptionSea)
                {
                    e.Result = isFirstItem || isFirstPort ? blockedBrush : calculatedBrush;
                }
                else if (e.Column == gcPortDay || e.Column == gcArrivalRob || e.Column == gcConsumptionPort)
                {
                    e.Result = isFirstItem ? blockedBrush : calculatedBrush;
                }
                else if (e.Column == gcDepartureRob)
                {
                    e.Result = calculatedBrush;
                }
                else if (e.Column == gcArrivalSupplyQuantity || e.Column == gcArrivalSupplyUnitPrice)
                {
                    // Entry cells left without a brush here are exactly those IsEditableSupply
                    // allows.
                    if (!isVisibleSupply)
                        e.Result = blockedBrush;
                    else if (cellItem.Port.IsArrivalSupplyCalculated)
                        e.Result = calculatedBrush;
                }
                else if (e.Column == gcArrivalSupplyPrice || e.Column == gcDepartureSupplyPrice)
                {
                    // Total prices are never entered, so a visible one is always shown as
                    // calculated.
                    e.Result = isVisibleSupply ? calculatedBrush : blockedBrush;
                }
                else if (e.Column == gcDepartureSupplyQuantity || e.Column == gcDepartureSupplyUnitPrice)
                {
                    if (!isVisibleSupply)
                        e.Result = blockedBrush;
                    else if (cellItem.Port.IsDepartureSupplyCalculated)
                        e.Result = calculatedBrush;
                }
            }
        }

        /// <summary>
        /// Merges vertically adjacent cells of the listed per-port columns only when both rows
        /// share the same Port, so each port forms one block. Other columns are not handled here
        /// and keep the grid's default merging.
        /// </summary>
        private void TvTableView_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column == gcPort || e.Column == gcWeatherFactor || e.Column == gcPortConsumptionOption || e.Column == gcSpeedConsumptionOption || e.Column == gcSeaDay || e.Column == gcSpeed || e.Column == gcPortDay)
            {
                var prev = gcGridControl.GetRow(e.RowHandle1) as VoyageBunkerSimulatorPortViewItem;
                if (prev == null)
                    return;

                var item = gcGridControl.GetRow(e.RowHandle2) as VoyageBunkerSimulatorPortViewItem;
                if (item == null)
                    return;

                e.Merge = item.Port == prev.Port;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Redirects only the keys listed below, and a key reaches the grid unless e.Handled is
        /// set. All flags are computed for the focused row before the key is examined.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            VoyageBunkerSimulatorPortViewItem? item = (VoyageBunkerSimulatorPortViewItem?) gcGridControl.CurrentItem;
            if (item == null)
                return;

            int rowHandle = tvTableView.FocusedRowHandle;

            GridColumn column = (GridColumn) gcGridControl.CurrentColumn;
            IEnumerable<VoyageBunkerSimulatorPortViewItem> visibleItems = GetVisibleItems();
            IEnumerable<VoyageBunkerSimulatorPortViewItem> groupItems = visibleItems.Where(i => i.Port == item.Port);

            int groupCount = groupItems.Count();

            // The first and last flags refer to the focused row's port block, while
            // isLastEditableItem simply means the last visible row.
            bool isLastViewItem = groupItems.LastOrDefault() == item;
            bool isFirstViewItem = groupItems.FirstOrDefault() == item;
            bool isLastEditableItem = visibleItems.LastOrDefault() == item;
            // True when the row above yields no editable departure unit price; this marks the
            // start of the editable range.
            bool isFirstEditableItem = !IsEditableSupply(rowHandle - 1, gcDepartureSupplyUnitPrice);
            bool isEditableArrivalSupply = IsEditableSupply(item, gcArrivalSupplyUnitPrice);

            // Enter acts only while a cell is being edited, and then moves the same way Tab does
            // from a unit price cell.
            if (e.Key == Key.Enter)
                HandleCellExit();
            else if (e.Key == Key.Tab)
                HandleEnterKey();
            else if (e.Key == Key.Left)
                MoveToPreviousSupplyCell();
            else if (e.Key == Key.Right)
                MoveToNextSupplyCell();
            else if (e.Key == Key.Up)
                MoveToPreviousSupplyUnitCell();
            else if (e.Key == Key.Down)
                CompleteEditing();

            void HandleCellExit()
            {
                if (tvTableView.IsEditing)
                    MoveToNextSupplyUnitCell();
            }

            void HandleEnterKey()
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    MoveToNextQuantityCell();
                else
                    MoveToNextSupplyUnitCell();
            }

            // Left from the first entry cell of a row goes to the unit price of the row above, or
            // only closes the editor at the start of the editable range. A departure quantity
            // counts as first when this row's arrival supply is not editable.
            void MoveToPreviousSupplyCell()
            {
                if (column == gcArrivalSupplyQuantity || (column == gcDepartureSupplyQuantity && !isEditableArrivalSupply))
                {
                    if (isFirstEditableItem)
                        tvTableView.CloseEditor();
                    else
                        FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);

                    e.Handled = true;
                }
            }

            // Right from a departure unit price goes to the next row's arrival quantity when this
            // row's arrival supply is editable or the block ends; otherwise it goes to the next
            // row's departure quantity. On the last visible row it hands focus to the host.
            void MoveToNextSupplyCell()
            {
                if (column != gcDepartureSupplyUnitPrice)
                    return;

                if (isLastEditableItem)
                    RaiseFocusChanged();
                else if (isEditableArrivalSupply || isLastViewItem)
                    FocusCell(rowHandle + 1, gcArrivalSupplyQuantity);
                else
                    FocusCell(rowHandle + 1, gcDepartureSupplyQuantity);

                e.Handled = true;
            }

            // Up at the start of the editable range hands focus to the host from any column. From
            // an arrival cell on a block's first row, it goes to the row above's departure
            // quantity when that row has no editable arrival unit price; otherwise the grid moves
            // normally.
            void MoveToPreviousSupplyUnitCell()
            {
                if (isFirstEditableItem)
                {
                    RaiseFocusChanged();
                    e.Handled = true;
                    return;
                }

                if (column != gcArrivalSupplyQuantity && column != gcArrivalSupplyUnitPrice)
                    return;

                if (!isFirstViewItem)
                    return;

                if (IsEditableSupply(rowHandle - 1, gcArrivalSupplyUnitPrice))
                    return;

                FocusCell(rowHandle - 1, gcDepartureSupplyQuantity);
                e.Handled = true;
            }

            // Down on the last visible row closes the editor and swallows the key; on other rows
            // the grid handles it.
            void CompleteEditing()
            {
                if (!isLastEditableItem)
                    return;

                tvTableView.CloseEditor();
                e.Handled = true;
            }

            // From an arrival unit price on the block's last row, focus returns to the block's
            // first row for departure quantity: a block on handles 4 to 6 gives 6 − 3 + 1 = 4.
            // From a departure unit price the next row follows, taking arrival quantity when a new
            // block starts. The handle arithmetic assumes contiguous blocks.
            void MoveToNextSupplyUnitCell()
            {
                if (column == gcArrivalSupplyUnitPrice)
                {
                    if (isLastViewItem)
                        FocusCell(rowHandle - groupCount + 1, gcDepartureSupplyQuantity);
                    else
                        FocusCell(rowHandle + 1, gcArrivalSupplyQuantity);

                    e.Handled = true;
                }
                else if (column == gcDepartureSupplyUnitPrice)
                {
                    if (isLastEditableItem)
                        RaiseFocusChanged();
                    else if (isLastViewItem)
                        FocusCell(rowHandle + 1, gcArrivalSupplyQuantity);
                    else
                        FocusCell(rowHandle + 1, gcDepartureSupplyQuantity);

                    e.Handled = true;
                }
            }

            // Moves backwards from quantity cells. A block's first departure quantity goes to the
            // arrival unit price of its last row, so handle 4 in a block of 3 gives 4 + 3 − 1 = 6;
            // a block's first arrival quantity goes to the previous row's departure unit price.
            void MoveToNextQuantityCell()
            {
                if (column == gcArrivalSupplyQuantity)
                {
                    if (isFirstEditableItem)
                        RaiseFocusChanged();
                    else if (isFirstViewItem)
                        FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);
                    else
                        FocusCell(rowHandle - 1, gcArrivalSupplyUnitPrice);

                    e.Handled = true;
                }
                else if (column == gcDepartureSupplyQuantity)
                {
                    // A departure quantity at the range start leaves the grid only when this row
                    // has no editable arrival cells to go back to.
                    if (isFirstEditableItem && !isEditableArrivalSupply)
                        RaiseFocusChanged();
                    else if (isFirstViewItem)
                        FocusCell(rowHandle + groupCount - 1, gcArrivalSupplyUnitPrice);
                    else
                        FocusCell(rowHandle - 1, gcDepartureSupplyUnitPrice);

                    e.Handled = true;
                }
            }

            // Closes the active editor before the host receives the key.
            void RaiseFocusChanged()
            {
                tvTableView.CloseEditor();

                FocusChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Focuses the first visible row with an editable arrival or departure quantity, preferring
        /// arrival; with no such row it does nothing.
        /// </summary>
        private void ArrivalSupplyStack()
        {
            var item = GetVisibleItems().FirstOrDefault(i => IsEditableSupply(i, gcArrivalSupplyQuantity) || IsEditableSupply(i, gcDepartureSupplyQuantity));
            if (item != null)
            {
                if (IsEditableSupply(item, gcArrivalSupplyQuantity))
                    FocusCell(item, gcArrivalSupplyQuantity);
                else
                    FocusCell(item, gcDepartureSupplyQuantity);
            }
        }

        /// <summary>
        /// Focuses the departure unit price of the last visible row where it is editable, the entry
        /// point when coming in backwards.
        /// </summary>
        private void ArrivalSupplyBunkerStack()
        {
            var item = GetVisibleItems().LastOrDefault(i => IsEditableSupply(i, gcDepartureSupplyUnitPrice));
            if (item != null)
                FocusCell(item, gcDepartureSupplyUnitPrice);
        }

        private IEnumerable<VoyageBunkerSimulatorPortViewItem> GetVisibleItems()
        {
            return gcGridControl.VisibleItems.Cast<VoyageBunkerSimulatorPortViewItem>();
        }

        private void FocusCell(int rowHandle, GridColumn column)
        {
            var item = gcGridControl.GetRow(rowHandle) as VoyageBunkerSimulatorPortViewItem;
            if (item != null)
                FocusCell(item, column);
        }

        /// <summary>
        /// Uses the item's position in VisibleItems as the focused row handle, then sets the
        /// current column.
        /// </summary>
        private void FocusCell(VoyageBunkerSimulatorPortViewItem item, GridColumn column)
        {
            tvTableView.FocusedRowHandle = gcGridControl.VisibleItems.IndexOf(item);
            gcGridControl.CurrentColumn = column;
        }

        #endregion

        /// <summary>
        /// Called when the host passes focus into the grid. Shift+Tab enters at the last editable
        /// cell and Tab or Enter at the first; any other key keeps the current cell if it is
        /// editable and otherwise moves to the first. The view receives keyboard focus in every
        /// case.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            Key key = (Key) e.Key;

            if (key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    ArrivalSupplyBunkerStack();
                else
                    ArrivalSupplyStack();
            }
            else if (e.Key == Key.Enter)
            {
                ArrivalSupplyStack();
            }
            else
            {
                if (!IsEditableSupply(tvTableView.FocusedRowHandle, (GridColumn) gcGridControl.CurrentColumn))
                    ArrivalSupplyStack();
            }

            tvTableView.Focus();
        }
    }
}
