/*
 * Shows the time charter port grid and keeps its drawn overlays and per-row column visibility in
 * step with the port items. Changes to the items source or to its observable collection redraw two
 * overlays on top of the grid: a border around the port segment whose synchronization id is
 * focused, and the TC-out section. Moving the current cell or row runs ChangeColumnStatus, which
 * moves focus off blocked rows and then shows or hides each column by asking IsFocusableCell. That
 * rule set reads TimeCharterPortItems, rowHeight and ViewModel, so those must be set before the
 * grid raises these events. The public SetFocus overloads put keyboard focus on a start cell
 * chosen by the key that was pressed.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary> 
    /// TimeCharter Estimation Port tab control.
    /// </summary>
    public partial class TimeCharterPortControl : UserControl
    {
        #region Fields

        #region Events

        /// <summary>
        /// Custom accessors update the handler field without a lock: each one reads the field,
        /// builds the new delegate chain, and stores it only if the field has not changed in
        /// between.
        /// </summary>
        public event EventHandler EditOutSummaryClick
        {
            add
            {
                EventHandler current = editOutSummaryHandler;
                EventHandler original;
                // If another thread swapped the field after it was read, CompareExchange returns
                // that newer chain and the loop combines again on top of it, so no subscription is
                // lost.
                do
                {
                    original = current;
                    EventHandler combined = (EventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref editOutSummaryHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                // Same retry loop as add, removing the handler from whatever chain the field holds
                // at the moment of the swap.
                EventHandler current = editOutSummaryHandler;
                EventHandler original;
                do
                {
                    original = current;
                    EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref editOutSummaryHandler, reduced, original);
                }
                while (current != original);
            }
        }

        #endregion

        #region FocusedPortSyncIdProperty

        /// <summary>
        /// Gets or sets the synchronization id of the port to focus at.
        /// </summary>
        public string FocusedPortSyncId
        {
            get { return (string)GetValue(FocusedPortSyncIdProperty); }
            set { SetValue(FocusedPortSyncIdProperty, value); }
        }

        /// <summary>
        /// Property-changed callback; every new sync id, including null, goes straight to
        /// DrawFocusedSyncPortBorder, which hides the border for null or whitespace.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TimeCharterPortControl tcPortControl)
                tcPortControl.DrawFocusedSyncPortBorder((string)e.NewValue);
        }

        #endregion

        private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFromString("#FFD4D1D1");
        private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFromString("#FFEBF2EB");
        private readonly Brush tcOutBrush = (Brush)new BrushConverter().ConvertFromString("#FFF8F8F8");

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeCharterPortControl"/> class.
        /// </summary>
        public TimeCharterPortControl()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Closes the Tramper.Controls.Estimation.TimeCharterPortControl` grid editor.
        /// </summary>
        public void CloseEditor()
        {
            gcGridControl.View.CloseEditor();
        }
        /// <summary>
        /// Begins to edit the <see cref="TimeCharterPortControl"/>.
        /// </summary>
        public void BeginUpdate() => gcGridControl.BeginDataUpdate();

        /// <summary>
        /// Ends editing the <see cref="TimeCharterPortControl"/>
        /// </summary>
        public void EndUpdate() => gcGridControl.EndDataUpdate();

        /// <summary>
        /// Refresh the <see cref="TimeCharterPortControl"/> grid.
        /// </summary>
        public void Refresh()
        {
            // The current column and focused row are saved so that the focus walk below leaves the
            // user's position unchanged.
            ColumnBase currentColumn = gcGridControl.CurrentColumn;
            int focusedRowHandle = tvTableView.FocusedRowHandle;
            // Steps the focus through every visible row that holds a port item that is not blocked
            // for deletion or calculation, skipping the blocked ones.
            for (int i = 0; i < gcGridControl.VisibleRowCount; i++)
            {
                if (!(gcGridControl.GetRow(i) is TimeCharterPortItem tcPortItem) || tcPortItem.IsBlockDelete || tcPortItem.IsBlockCalculate)
                    continue;

                tvTableView.FocusedRowHandle = i;
            }
            // The saved handle must be restored before the overlay is redrawn and the column put
            // back.
            tvTableView.FocusedRowHandle = focusedRowHandle;
            DrawTcOutSection();
            gcGridControl.CurrentColumn = currentColumn;
            gcGridControl.MoveFirstCell();
        }

        /// <summary>
        /// Focuses the grid with proper cell navigation.
        /// </summary>
        /// <param name="initFocus">Focus to grid from other controls.</param>
        public void SetFocus(bool initFocus = false)
        {
            // An initial focus always starts on the first row in the Port column; otherwise the
            // current row and column are kept.
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcPort;
            }
            gcGridControl.Focus();
            gcGridControl.MoveFirstCell();
        }
        /// <summary>
        /// Focuses the grid with proper cell navigation based on the 
        /// given key event arguments.
        /// </summary>
        /// <param name="e">Key event data or null, 
        /// if the control should only be focused, without cell navigation.</param>
        public void SetFocus(KeyEventArgs e)
        {
            // A null argument means focus only, with no change to the row or column.
            if (e == null)
            {
                SetFocus();
                return;
            }
            switch (e.Key)
            {
                case Key.F6:
                    // Only Shift by itself matches here; Shift combined with another modifier, or
                    // F6 with no modifier, takes the initial-focus branch.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        // Shift+F6 enters the grid from the end: last visible row, Port Idle
                        // column, then focuses without resetting to row 0.
                        tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                        gcGridControl.CurrentColumn = gcPortIdle;
                        SetFocus();
                    }
                    else
                        SetFocus(true);
                    break;
                case Key.Enter:
                    SetFocus(true);
                    break;
                default:
                    SetFocus();
                    break;
            }
        }
        #endregion

        #region Event Handlers

        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // The local function uses only instance members, so it compiles to an instance method
            // and each delegate made from it compares equal; this is what lets the removal from
            // the old source detach the handler that was added earlier.
            void CollectionChanged(object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs o)
            {
                DrawFocusedSyncPortBorder(FocusedPortSyncId);
                DrawTcOutSection();
                // While loading, collection changes redraw the overlays but leave the cell
                // position alone.
                if (!IsLoading)
                    gcGridControl.MoveFirstCell();
            }
            Refresh();
            DrawFocusedSyncPortBorder(FocusedPortSyncId);
            // Only an ObservableCollection of port items gets live redraws; any other source is
            // drawn once here and is not watched afterwards.
            ObservableCollection<TimeCharterPortItem> newItems = e.NewItemsSource as ObservableCollection<TimeCharterPortItem>;
            DrawTcOutSection();
            if (newItems != null)
                newItems.CollectionChanged += CollectionChanged;
            if (e.OldItemsSource is ObservableCollection<TimeCharterPortItem> oldItems)
                oldItems.CollectionChanged -= CollectionChanged;
        }

        private void DrawFocusedSyncPortBorder(string syncId)
        {
            // An empty sync id hides the border, while the early return for group or invalid rows
            // below leaves it as it was.
            if (String.IsNullOrWhiteSpace(syncId))
            {
                gSyncPortBorder.Visibility = Visibility.Collapsed;
                return;
            }

            // Takes the first item with a matching id, so if the id appears more than once the
            // border is placed on the earliest match.
            TimeCharterPortItem FocusedSyncTCPortItem = TimeCharterPortItems.Where(x => x.SynchronizationId == syncId).FirstOrDefault();

            int focusedRowHandle = gcGridControl.GetRowHandleByListIndex(TimeCharterPortItems.IndexOf(FocusedSyncTCPortItem));
            if (gcGridControl.IsGroupRowHandle(focusedRowHandle) || focusedRowHandle == GridControl.InvalidRowHandle)
                return;

            // A single-port segment is framed as two rows tall. Otherwise the height is the
            // segment's own row count.
            int segmentRowCount = TimeCharterPortItems.IsSinglePortSegment(FocusedSyncTCPortItem) ? 2 : TimeCharterPortItems.GetSegmentRowCount(syncId);
            // The border starts at the focused row when that item is first in its column, or one
            // row lower otherwise; with a rowHeight of 20 at handle 5, that is 100 or 120.
            double startDrawingPoint = TimeCharterPortItems.IsFirstColumn(FocusedSyncTCPortItem) ? focusedRowHandle * rowHeight : (focusedRowHandle + 1) * rowHeight;

            gSyncPortBorder.Margin = new Thickness(2, startDrawingPoint, 2, 2);
            // Four extra units cover the border edges; a 3-row segment with a rowHeight of 20
            // gives 3 * 20 + 4 = 64.
            gSyncPortBorder.Height = segmentRowCount * rowHeight + 4;
            gSyncPortBorder.Visibility = Visibility.Visible;
        }

        private void DrawTcOutSection()
        {
            // Collapsed first so that a null item list leaves the section hidden.
            gTcOut.Visibility = Visibility.Collapsed;

            if (TimeCharterPortItems == null)
                return;

            TimeCharterPortItem firstFixedPortItem = TimeCharterPortItems.FirstOrDefault(i => i.RotationType == PortRotationType.Fixed);
            List<TimeCharterPortItem> fixedPortItems = TimeCharterPortItems.Where(i => i.RotationType == PortRotationType.Fixed).ToList();

            // The first fixed item is always at index 0 in fixedPortItems when one exists, giving
            // rowHeight + 9; with no fixed item IndexOf returns -1 and the top becomes 9.
            double tcOutSetterSourceY = (fixedPortItems.IndexOf(firstFixedPortItem) + 1) * rowHeight + 9;
            // The section spans four rows less the 9-unit offset, so a rowHeight of 20 gives 71;
            // the next line keeps it at 2 or more for small row heights.
            double heightofLableText = rowHeight * 4 - 9;

            gTcOut.Margin = new Thickness(1598, tcOutSetterSourceY, 2, 2);
            gTcOut.Height = heightofLableText >= 2 ? heightofLableText : 2;
            gTcOut.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Handles change of the current column.
        /// </summary>
        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        /// <summary>
        /// Handles change of the current item.
        /// </summary>
        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }
        #endregion

        /// <summary>
        /// Runs on every change of current column or item, so the column set always matches the row
        /// that is now focused.
        /// </summary>
        private void ChangeColumnStatus()
        {
            void SetTableViewPosition()
            {
                TimeCharterPortItem tcPortItem = gcGridControl.CurrentItem as TimeCharterPortItem;
                if (tcPortItem == null) return;
                // A row blocked for deletion sends the focus back to the previous editable port
                // and one handle up; a row blocked for calculation sends it one handle down and to
                // the next editable port.
                if (tcPortItem.IsBlockDelete) {
                    gcGridControl.CurrentItem = TimeCharterPortItems.GetPreviousEditablePort();
                    tvTableView.FocusedRowHandle -= 1;
                }
                else if (tcPortItem.IsBlockCalculate)
                {
                    tvTableView.FocusedRowHandle += 1;
                    gcGridControl.CurrentItem = TimeCharterPortItems.GetNextEditablePort();
                }
            }
            // Without a view model, neither repositioning nor column changes happen.
            if (ViewModel == null)
                return;
            SetTableViewPosition();
            int rowHandle = tvTableView.FocusedRowHandle;
            // Every column but the sync id, which stays hidden, is shown or hidden for the row, so
            // a column hidden on one row shows again on the next.
            ((IEnumerable<GridColumn>)gcGridControl.Columns).Where(a => a != gcPortSyncId).ToList().ForEach(a => a.Visible = IsFocusableCell(a, rowHandle));
        }

        bool IsFocusableCell(DevExpress.Xpf.Grid.GridColumn column, int rowHandle)
        {
            // Row handles are turned into list indices because the port rules work on positions in
            // TimeCharterPortItems.
            int focusedIndex = gcGridControl.GetListIndexByRowHandle(rowHandle);
            bool isListedIndex = TimeCharterPortItems.ContainsIndex(focusedIndex);

            // Rows that are not in the port list, such as new-item or group rows, keep every
            // column visible.
            if (!isListedIndex)
                return true;

            TimeCharterPortItem focusedRow = TimeCharterPortItems.GetColumnTCPortRouting(focusedIndex);

            bool IsFirstColumnFixPort = TimeCharterPortItems.IsFirstColumn(focusedRow);
            bool IsFirstColumnEditable = TimeCharterPortItems.IsRowEditable(focusedRow);
            bool IsFirstColumnEconomyEditable = TimeCharterPortItems.IsPortAndSpeedConsumptionEditable(focusedIndex);
            bool IsSecondColumnEconomyEditable = TimeCharterPortItems.IsSpeedConsumptionEditable(focusedRow);
            TimeCharterPortItem nextColumn = TimeCharterPortItems.GetFirstColumnNextTCPortRouting(focusedIndex, true);

            // Blocked rows show no editable columns, and the row-number column is hidden on every
            // listed row.
            if (focusedRow.IsBlockDelete || focusedRow.IsBlockCalculate || column == gcRowNumber)
                return false;
            if (column == gcRotationType)
                return !TimeCharterPortItems.IsRotationTypeLocked(focusedRow);
            if (column == gcPort)
                return !focusedRow.IsSpeedConsumption;
            if (column == gcPortConsumptionOption || column == gcRoutingPoint)
                return focusedRow.IsFixedPort;
            // The speed consumption option appears only on fixed ports whose second column is not
            // economy editable.
            if (column == gcSpeedConsumptionOption)
                return focusedRow.IsFixedPort ? !IsSecondColumnEconomyEditable : false;
            else if (column == gcDistance || column == gcWeatherFactor || column == gcSpeed)
                return IsFirstColumnEconomyEditable;
            else if (column == gcEcaDistance)
                return IsFirstColumnEconomyEditable ? !focusedRow.IsEcaDiffAvailable : false;
            else if (column == gcSea)
                return focusedRow.IsSpeedConsumption;
            else if (column == gcPortIdle)
                return !IsSecondColumnEconomyEditable && (focusedRow.IsFixedPort || focusedRow.IsSpeedConsumption);
            else if (column == gcArrival)
                return focusedRow.IsFixedPort && nextColumn != null && IsFirstColumnFixPort;
            else if (column == gcDeparture)
                return focusedRow.IsFixedPort && (IsSecondColumnEconomyEditable || IsFirstColumnEditable);
            // Any column not named above, such as a newly added one, stays visible on every row.
            return true;
        }
    }
}
