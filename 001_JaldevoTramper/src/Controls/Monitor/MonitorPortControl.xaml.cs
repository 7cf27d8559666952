/*
 * Hosts the voyage port grid of the monitor screen and turns grid events into display rules and
 * events raised to the host. The bound port collection, reached through the data context, feeds
 * unbound bunker columns, which show one of three robs or consumptions depending on the view
 * model's report options. Collection and item change handlers keep totals and the TC-out overlay
 * in step with the rows, and draft rows are filtered out of view. Focus and keyboard handlers
 * steer the focused row past the TC-out rows, and per-cell appearance handlers colour each cell by
 * its report and calculation state.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.DataModel;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Tramper.Environments;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// MonitorPortControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MonitorPortControl : UserControl
    {
        /// <summary>
        /// Pixel offsets for placing the TC-out overlays in DrawTcOutSection; the overlays line up
        /// with the TC-out row only while these equal the grid's header and row heights.
        /// </summary>
        private const int HeaderHeight = 21;
        private const int RowHeight = 21;

        public event EventHandler PortRoutingPointClick;
        public event EventHandler PortConsumptionOptionClick;
        public event EventHandler ReportListClick;
        public event EventHandler ArrivalCalendarClick;
        public event EventHandler DepartureCalendarClick;
        public event EventHandler TcOutDetailClick;
        public event EventHandler<PortTypeChangeArgs> ChangeTimeZone;
        public event EventHandler<MonitorTimeTypeChangeArgs> ChangeTimeType;

        /// <summary>
        /// Bindable flag read by ChangeColumnStatus: when true, focus may rest on the TC-out end
        /// row instead of being pushed to the row after it.
        /// </summary>
        public static readonly DependencyProperty IsTimeCharterOutProperty =
            DependencyProperty.Register(nameof(IsTimeCharterOut), typeof(bool), typeof(MonitorPortControl));

        /// <summary>
        /// Brushes are resolved once per control from application resources, so changing those
        /// resources later does not recolour an existing grid.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)App.Current.Resources["Grid.CalculateCell.ForegroundBrush"];
        private readonly Brush calculatedBrush = (Brush)App.Current.Resources["Grid.Background.CalculateCell"];
        private readonly Brush invalidBrush = (Brush)App.Current.Resources["Grid.Background.InvalidCell"];
        private readonly Brush fixedBrush = (Brush)App.Current.Resources["Grid.Background.FixedCell"];
        private readonly Brush tcOutBrush = (Brush)App.Current.Resources["Grid.Background.TcOutCell"];

        /// <summary>
        /// Both accessors are hard casts, so they assume the data context is a
        /// MonitorPortViewSection and the items source is an ObservableCollection of
        /// MonitorPortItem whenever they are read.
        /// </summary>
        MonitorPortViewSection Data => (MonitorPortViewSection)DataContext;
        ObservableCollection<MonitorPortItem> PortItems => (ObservableCollection<MonitorPortItem>)gPortSection.ItemsSource;

        /// <summary>
        /// Converts the focused row handle into its position among visible rows, which differs from
        /// the list index because draft rows are filtered out.
        /// </summary>
        public int FocusedPortVisibleIndex
        {
            get
            {
                return gPortSection.GetRowVisibleIndexByHandle(tvPortSection.FocusedRowHandle);
            }
        }

        public bool IsTimeCharterOut
        {
            get => (bool)GetValue(IsTimeCharterOutProperty);
            set => SetValue(IsTimeCharterOutProperty, value);
        }

        public MonitorPortControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies values for the unbound bunker columns; the column's Tag names the bunker type
        /// and its parent band picks which figure is shown.
        /// </summary>
        private void gPortSection_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // Only value reads are served, and hidden columns are skipped so they cost no lookup.
            if (!e.IsGetData) return;
            if (!e.Column.Visible) return;

            MonitorPortItem portRotation = (MonitorPortItem)gPortSection.GetRowByListIndex(e.ListSourceRowIndex);

            GridControlBand band = e.Column.Parent as GridControlBand;

            if (band == null || portRotation == null)
                return;

            // The Tag is parsed case-insensitively; a tag that is not a BunkerType name leaves the
            // cell without a value rather than failing.
            BunkerType bunkerType;
            if (Enum.TryParse(e.Column.Tag.ToString(), true, out bunkerType) == false)
                return;

            // A column whose band is none of the four bunker bands gets no value here.
            if (band == gbArrivalRob)
                e.Value = GetArrivalRobValue(portRotation, bunkerType);
            else if (band == gbDepartureRob)
                e.Value = GetDepartureRobValue(portRotation, bunkerType);
            else if (band == gbPortConsumption)
                e.Value = GetPortConsumptionValue(portRotation, bunkerType);
            else if (band == gbSeaConsumption)
                e.Value = GetSeaConsumptionValue(portRotation, bunkerType);
        }

        /// <summary>
        /// Both current-row and current-column changes re-run ChangeColumnStatus, so focus
        /// redirection and editability follow every move.
        /// </summary>
        private void gPortSection_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void gPortSection_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        /// <summary>
        /// Keeps focus off the TC-out marker rows, then sets each visible column's ReadOnly and
        /// AllowEditing for the focused row.
        /// </summary>
        private void ChangeColumnStatus()
        {
            var viewModel = Data;
            if (viewModel == null)
            {
                return;
            }

            var focusedItem = gPortSection.CurrentItem as MonitorPortItem;

            if (focusedItem != null)
            {
                // A focused TC-out start row sends focus back one row to the item the collection
                // reports as before the TC-out, so the start marker never keeps focus.
                if (focusedItem.IsTcOutStart)
                {
                    tvPortSection.FocusedRowHandle -= 1;
                    gPortSection.CurrentItem = PortItems.GetItemBeforeTcOut();
                }
                else if (focusedItem.IsTcOutEnd && IsTimeCharterOut == false)
                {
                    tvPortSection.FocusedRowHandle += 1;
                    gPortSection.CurrentItem = PortItems.GetItemAfterTcOut();
                }
            }

            // No focused data row exists for an invalid handle or for handle -1, so column
            // settings are left as they are.
            if (tvPortSection.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                // Nothing.
            }
            else if (tvPortSection.FocusedRowHandle == -1)
            {
                // Nothing.
            }
            else
            {
                foreach (GridColumn column in tvPortSection.VisibleColumns)
                {
                    column.ReadOnly = (IsDisabledCell(column, tvPortSection.FocusedRowHandle) == false);
                    // Editing is switched off for a column only when IsFixedCell reports the
                    // focused cell as fixed.
                    column.AllowEditing = IsFixedCell(column, tvPortSection.FocusedRowHandle) ? DefaultBoolean.False : DefaultBoolean.True;
                }
            }
        }

        /// <summary>
        /// Returns true only for the routing point, port consumption option and report list
        /// columns, and only when the row handle resolves to a data row; every other column, or a
        /// missing row, gives false.
        /// </summary>
        private bool IsDisabledCell(GridColumn column, int rowHandle)
        {
            var rotationType = (MonitorPortItem)gPortSection.GetRow(rowHandle);

            if (rotationType != null)
            {
                if (column == gcPortConsumptionOption)
                {
                    return true;
                }
                else if (column == gcRoutingPoint)
                {
                    return true;
                }
                else if (column == gcReportList)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Moves subscriptions from the old items source to the new one so totals and the overlay
        /// keep tracking adds, removes and item edits.
        /// </summary>
        private void gPortSection_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // On collection change, item handlers are moved from removed to added items, so an
            // item that has left the list no longer triggers a total update.
            void CollectionChanged(object s, NotifyCollectionChangedEventArgs q)
            {
                if (q.OldItems != null)
                    foreach (MonitorPortItem removed in q.OldItems)
                        removed.PropertyChanged -= PortItemChanged;

                if (q.NewItems != null)
                    foreach (MonitorPortItem added in q.NewItems)
                        added.PropertyChanged += PortItemChanged;

                UpdateTotalValues();
                DrawTcOutSection();

                // Before the control is loaded, the grid is refreshed directly so rows added early
                // are shown.
                if (!IsLoaded)
                {
                    gPortSection.RefreshData();
                }
            }

            // Only a change of rotation type or draft state triggers a total update; other
            // property edits are ignored here.
            void PortItemChanged(object s, PropertyChangedEventArgs args)
            {
                if (args.PropertyName == nameof(MonitorPortItem.PortRotationType) || args.PropertyName == nameof(MonitorPortItem.IsDraft))
                {
                    UpdateTotalValues();
                }
            }

            // Totals and overlay are updated before subscribing, so they reflect the new source
            // immediately, even if it is not an observable collection.
            UpdateTotalValues();
            DrawTcOutSection();

            ObservableCollection<MonitorPortItem> portItems = e.OldItemsSource as ObservableCollection<MonitorPortItem>;
            if (portItems != null)
            {
                // Detaching from the old source keeps a replaced collection from driving this
                // control after it is swapped out.
                portItems.CollectionChanged -= CollectionChanged;

                foreach (var item in portItems)
                {
                    item.PropertyChanged -= PortItemChanged;
                }
            }

            ObservableCollection<MonitorPortItem> portItems2 = e.NewItemsSource as ObservableCollection<MonitorPortItem>;
            if (portItems2 != null)
            {
                portItems2.CollectionChanged += CollectionChanged;

                foreach (var item in portItems2)
                {
                    item.PropertyChanged += PortItemChanged;
                }
            }
        }

        /// <summary>
        /// Places the two TC-out overlays over the TC-out row, or hides them when there is no
        /// source or the view model reports no TC-out.
        /// </summary>
        private void DrawTcOutSection()
        {
            // Overlays are collapsed first so any early return leaves them hidden.
            gTcOutFront.Visibility = Visibility.Collapsed;
            gTcOutBack.Visibility = Visibility.Collapsed;

            if (PortItems == null)
                return;

            if (Data.HasTcOut == false)
                return;

            MonitorPortItem tcOutItem = PortItems.FirstOrDefault(i => i.PortRotationType == PortRotationType.TcOut);
            // The index is counted over non-draft items only, matching the rows left visible by
            // the draft filter; if no item has the TcOut type, IndexOf gives -1 and the overlays
            // sit at top 0.
            int index = PortItems.Where(i => i.IsDraft == false).ToList().IndexOf(tcOutItem);

            // Example: with the TC-out item fourth among non-draft items, index 3 gives top = 21 +
            // 3 × 21 = 84 pixels.
            double top = HeaderHeight + index * RowHeight;

            gTcOutFront.Margin = new Thickness(0, top, 0, 0);
            gTcOutBack.Margin = new Thickness(0, top, 0, 0);
            gTcOutFront.Visibility = Visibility.Visible;
            gTcOutBack.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Raises a button-column event while keeping the user's place in the grid; the row and
        /// column are read before the editor is closed.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            int rowHandle = tvPortSection.FocusedRowHandle;

            GridColumn column = (GridColumn)gPortSection.CurrentColumn;
            // The open editor is closed before the handler runs, so the handler does not act while
            // an in-place editor is still open.
            tvPortSection.CloseEditor();

            handler?.Invoke(this, e);

            // After the event, focus returns to the same column unless it is one of the button
            // columns, in which case it moves to the port column; the refresh re-reads unbound
            // values and appearances changed by the handler.
            gPortSection.CurrentColumn = IsDisabledCell(column, rowHandle) ? gcPort : column;
            gPortSection.RefreshData();
        }

        /// <summary>
        /// Gives the grid keyboard focus on the port column, and on row handle 0 when that row
        /// holds a port item; with no rows only the column is set.
        /// </summary>
        public void SetFocus()
        {
            gPortSection.Focus();

            gPortSection.CurrentColumn = gcPort;
            if (gPortSection.GetRow(0) is MonitorPortItem)
                tvPortSection.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Raises ChangeTimeType only for changes made while the combo box has keyboard focus, so
        /// programmatic updates pass silently.
        /// </summary>
        private void cbTimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbTimeType.IsKeyboardFocusWithin == false)
                return;

            // A change from a null old value is the first value being set and raises nothing.
            if (e.OldValue == null)
                return;

            ChangeTimeType?.Invoke(this, new TimeTypeChangedEventArgs((TimeUnitType)e.NewValue));
        }

        /// <summary>
        /// Returning focus to the grid after the popup closes lets keyboard navigation continue in
        /// the port list.
        /// </summary>
        private void ComboBox_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            SetFocus();
        }

        /// <summary>
        /// Routes background and foreground requests for data rows to the colouring helpers,
        /// passing the row's list index.
        /// </summary>
        private void tvPortSection_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gPortSection.GetRow(e.RowHandle) as MonitorPortItem;
            if (item == null)
                return;

            int index = gPortSection.GetListIndexByRowHandle(e.RowHandle);

            if (e.Property == TextBlock.BackgroundProperty)
            {
                // For the focused row while the grid holds keyboard focus, the grid's own focus
                // highlight is kept and no custom background is applied.
                if (e.RowSelectionState == SelectionState.Focused && e.Handled == false && gPortSection.IsKeyboardFocusWithin)
                    return;

                SetCellBackground(e, item, index);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetCellForeground(e, item, index);
            }
        }

        /// <summary>
        /// Picks a background brush by testing in a fixed order; the first matching rule sets
        /// Handled and returns, so earlier rules take precedence over later ones.
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e, MonitorPortItem item, int index)
        {
            var rotationType = item.PortRotationType;
            bool isStartPort = rotationType == PortRotationType.Start;

            // TC-out start and end rows take the TC-out brush in every column, ahead of all other
            // rules.
            if (item.IsTcOutStart || item.IsTcOutEnd)
            {
                e.Result = tcOutBrush;
                e.Handled = true;
                return;
            }

            // Button columns get the blocked brush.
            if (IsDisabledCell((GridColumn)e.Column, e.RowHandle))
            {
                e.Result = blockedBrush;

                if (e.Column == gcIndex)
                {
                    e.Result = Brushes.Transparent;
                }
                else if (e.Column == gcArrival || e.Column == gcDeparture)
                {
                    if (isStartPort == false && item.IsEstimated && PortItems?[index] != null)
                        e.Result = calculatedBrush;
                }

                e.Handled = true;
                return;
            }

            // The port cell is coloured only when IsFixedCell reports it fixed: fixed brush if it
            // holds a port, blocked brush if empty.
            if (e.Column == gcPort)
            {
                if (IsFixedCell(gcPort, e.RowHandle) == false)
                    return;

                e.Result = gPortSection.GetCellValue(e.RowHandle, gcPort) != null ? fixedBrush : blockedBrush;
                e.Handled = true;
                return;
            }

            // Distances stay uncoloured once arrival is reported, and are shaded as calculated
            // before that.
            if (e.Column == gcDistance || e.Column == gcEcaDistance)
            {
                if (item.IsArrivalReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == gcArrival)
            {
                // Arrival is shaded as calculated only when the item has a previous item and
                // arrival is not reported, so the first port keeps the default background.
                if (PortItems?.GetPreviousItem(item) == null || item.IsArrivalReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == gcDeparture)
            {
                if (item.IsDepartureReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            // Initial speed is flagged invalid only when it is zero or missing while the leg has a
            // positive distance; for example speed null with distance 120 is flagged, speed null
            // with distance 0 is not.
            if (e.Column == gcInitialSpeed)
            {
                if (item.InitialSpeed.GetValueOrDefault() != 0)
                    return;

                // The negated comparison also returns when Distance has no value, since a missing
                // value never compares greater than zero.
                if (!(item.Distance > 0))
                    return;

                e.Result = invalidBrush;
                e.Handled = true;
                return;
            }

            if (e.Column == gcActualSpeed)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            // Sea cells on the start port keep the default background; every other row shades them
            // as calculated.
            if (e.Column == gcSea)
            {
                if (isStartPort)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            // Sailing time, speed and performance bands are always shaded as calculated.
            if (gbSailingTime.Columns.Contains<ColumnBase>(e.Column)
                || gbSpeedInfo.Columns.Contains<ColumnBase>(e.Column)
                || gbPerformInfo.Columns.Contains<ColumnBase>(e.Column))
            {
                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            // Sea consumption and arrival rob are shaded until arrival is reported; port
            // consumption and departure rob until departure is reported.
            if (gbSeaConsumption.Columns.Contains<ColumnBase>(e.Column))
            {
                if (item.IsArrivalReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (gbPortConsumption.Columns.Contains<ColumnBase>(e.Column))
            {
                if (item.IsDepartureReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (gbArrivalRob.Columns.Contains<ColumnBase>(e.Column))
            {
                if (item.IsArrivalReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }

            if (gbDepartureRob.Columns.Contains<ColumnBase>(e.Column))
            {
                if (item.IsDepartureReported)
                    return;

                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows a distance in red when it differs from its initial value and arrival is not yet
        /// reported, marking an edited leg.
        /// </summary>
        private void SetCellForeground(CustomCellAppearanceEventArgs e, MonitorPortItem item, int index)
        {
            if (e.Column == gcDistance)
            {
                if (item.Distance == item.InitialDistance || item.IsArrivalReported)
                    return;

                e.Result = Brushes.Red;
                e.Handled = true;
                return;
            }

            if (e.Column == gcEcaDistance)
            {
                if (item.EcaDistance == item.InitialEcaDistance || item.IsArrivalReported)
                    return;

                e.Result = Brushes.Red;
                e.Handled = true;
            }
        }

        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(PortRoutingPointClick, e);
        }

        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(PortConsumptionOptionClick, e);
        }

        private void BtnReportList_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(ReportListClick, e);
        }

        /// <summary>
        /// Hides draft rows from the grid; DrawTcOutSection counts rows the same way, so the
        /// overlay position matches this filter.
        /// </summary>
        private void GPortSection_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            MonitorPortItem item = GetPortItem(e.ListSourceRowIndex);

            e.Visible = item.IsDraft == false;
            e.Handled = true;
        }

        private MonitorPortItem GetPortItem(int listSourceRowIndex)
        {
            return (MonitorPortItem)gPortSection.GetRowByListIndex(listSourceRowIndex);
        }

        /// <summary>
        /// The overlay is redrawn after the data refresh because row positions may have changed.
        /// </summary>
        public void Refresh()
        {
            gPortSection.RefreshData();
            DrawTcOutSection();
        }

        /// <summary>
        /// The view model's rob option picks one of three arrival figures in tons; an unhandled
        /// option or a missing bunker entry yields null, leaving the cell blank.
        /// </summary>
        double? GetArrivalRobValue(MonitorPortItem portRotation, BunkerType bunkerType)
        {
            switch (Data.RobInReport)
            {
                case MonitorBunkerGridViewOption.AddReportOnly:
                    var stateRecord = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord == null)
                        return null;

                    return stateRecord.ArrivalRobAsTon;

                case MonitorBunkerGridViewOption.AddConsumptionInReport:
                    var stateRecord2 = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord2 == null)
                        return null;

                    return stateRecord2.ArrivalRobAfterReportAsTon;

                case MonitorBunkerGridViewOption.AddTotalConsumption:
                    var conditionValue = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (conditionValue == null)
                        return null;

                    return conditionValue.ArrivalRobAfterTotAsTon;
            }

            return null;
        }

        /// <summary>
        /// Same selection as the arrival rob, applied to the departure figures.
        /// </summary>
        double? GetDepartureRobValue(MonitorPortItem portRotation, BunkerType bunkerType)
        {
            switch (Data.RobInReport)
            {
                case MonitorBunkerGridViewOption.AddReportOnly:
                    var stateRecord = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord == null)
                        return null;

                    return stateRecord.DepartureRobAsTon;

                case MonitorBunkerGridViewOption.AddConsumptionInReport:
                    var stateRecord2 = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord2 == null)
                        return null;

                    return stateRecord2.DepartureRobAfterReportAsTon;

                case MonitorBunkerGridViewOption.AddTotalConsumption:
                    var conditionValue = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (conditionValue == null)
                        return null;

                    return conditionValue.DepartureRobAfterTotAsTon;
            }

            return null;
        }

        /// <summary>
        /// Consumption columns follow the consumption option instead of the rob option, so the two
        /// bands can show different bases.
        /// </summary>
        double? GetPortConsumptionValue(MonitorPortItem portRotation, BunkerType bunkerType)
        {
            switch (Data.ConsumptionInReport)
            {
                case MonitorBunkerGridViewOption.AddReportOnly:
                    var stateRecord = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord == null)
                        return null;

                    return stateRecord.PortConsumptionAsTon;

                case MonitorBunkerGridViewOption.AddConsumptionInReport:
                    var stateRecord2 = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord2 == null)
                        return null;

                    return stateRecord2.PortConsumptionAfterReportAsTon;

                case MonitorBunkerGridViewOption.AddTotalConsumption:
                    var conditionValue = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (conditionValue == null)
                        return null;

                    return conditionValue.PortConsumptionAfterTotAsTon;
            }

            return null;
        }

        /// <summary>
        /// Same selection as port consumption, applied to the sea consumption figures.
        /// </summary>
        double? GetSeaConsumptionValue(MonitorPortItem portRotation, BunkerType bunkerType)
        {
            switch (Data.ConsumptionInReport)
            {
                case MonitorBunkerGridViewOption.AddReportOnly:
                    var stateRecord = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord == null)
                        return null;

                    return stateRecord.SeaConsumptionAsTon;

                case MonitorBunkerGridViewOption.AddConsumptionInReport:
                    var stateRecord2 = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (stateRecord2 == null)
                        return null;

                    return stateRecord2.SeaConsumptionAfterReportAsTon;

                case MonitorBunkerGridViewOption.AddTotalConsumption:
                    var conditionValue = portRotation.BunkerItems.GetBunkerItem(bunkerType);
                    if (conditionValue == null)
                        return null;

                    return conditionValue.SeaConsumptionAfterTotAsTon;
            }

            return null;
        }

        /// <summary>
        /// Returns true when no visible column in the set holds a value for the row; hidden columns
        /// are ignored and an empty set gives true.
        /// </summary>
        bool HasNoBunkerValue(ObservableCollection<GridColumn> bunkerColumns, int rowHandle)
        {
            bool found = false;

            foreach (var item in bunkerColumns)
            {
                if (item.Visible && gPortSection.GetCellValue(rowHandle, item) != null)
                {
                    found = true;

                    break;
                }
            }

            return found == false;
        }

        /// <summary>
        /// Finds the last item with a reported arrival or departure; if that item is a draft, it is
        /// replaced by the item whose Id equals its SourceId, which may be null.
        /// </summary>
        private MonitorPortItem GetSourceRowPortItem()
        {
            if (gPortSection.ItemsSource is ObservableCollection<MonitorPortItem> portItems)
            {
                MonitorPortItem item = portItems.LastOrDefault(p => p.IsArrivalReported || p.IsDepartureReported);
                if (item != null && item.IsDraft == true)
                {
                    item = portItems.FirstOrDefault(p => p.Id == item.SourceId);
                }

                return item;
            }

            return null;
        }

        /// <summary>
        /// Resolves the row under a hit test; the cast assumes the handle refers to a port item or
        /// no row.
        /// </summary>
        private MonitorPortItem GetCellPortItem(TableViewHitInfo hitInfo)
        {
            return (MonitorPortItem)gPortSection.GetRow(hitInfo.RowHandle);
        }

        /// <summary>
        /// When the user changes the port type combo, the editor is posted and the pending change
        /// cancelled, so the new value the editor was about to take is discarded.
        /// </summary>
        private void PortTypeCell_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (((ComboBoxEdit)sender).IsKeyboardFocusWithin == false)
                return;

            tvPortSection.PostEditor();
            e.IsCancel = true;
            e.Handled = true;
        }

        #region Keyboard
        /// <summary>
        /// Reworks grid keys so focus passes over the TC-out rows in one step instead of landing on
        /// them.
        /// </summary>
        private void TvPortSection_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves like Next only when no cell editor is open; while editing, the grid
            // handles Enter itself.
            void EnterKeyDown()
            {
                if (tvPortSection.IsEditing == false)
                    NextKeyDown();
            }

            void DownKeyDown()
            {
                if (tvPortSection.IsEditing)
                    return;

                var focusedItem = gPortSection.CurrentItem as MonitorPortItem;
                if (focusedItem == null)
                    return;

                // From a row just before the TC-out start, or a listed row just before its end,
                // Down jumps three rows at once to pass the marker rows.
                if (PortItems.IsBeforeTcOutStart(focusedItem) || (PortItems.IsBeforeTcOutEnd(focusedItem) && PortItems.Contains(focusedItem)))
                {
                    tvPortSection.FocusedRowHandle += 3;
                    e.Handled = true;
                }
            }

            void UpKeyDown()
            {
                if (tvPortSection.IsEditing)
                    return;

                var focusedItem = gPortSection.CurrentItem as MonitorPortItem;
                if (focusedItem == null)
                    return;

                // Up from the row just after the TC-out end jumps back three rows, mirroring the
                // Down jump.
                if (PortItems.IsAfterTcOutEnd(focusedItem))
                {
                    tvPortSection.FocusedRowHandle -= 3;
                    e.Handled = true;
                }
            }

            void NextKeyDown()
            {
                var focusedItem = gPortSection.CurrentItem as MonitorPortItem;
                if (focusedItem == null)
                    return;

                // Right and Tab only wrap across the TC-out block from the last column; elsewhere
                // the grid moves between cells as usual.
                if (tvPortSection.IsLastColumnFocused() == false)
                    return;

                if (PortItems.IsBeforeTcOutStart(focusedItem) || (PortItems.IsBeforeTcOutEnd(focusedItem) && PortItems.Contains(focusedItem)))
                {
                    // The jump also resets the column to the first one, as a wrap to the next row
                    // would.
                    tvPortSection.FocusedRowHandle += 3;
                    gPortSection.CurrentColumn = tvPortSection.FirstColumn;
                    e.Handled = true;
                }
            }

            void PreviousKeyDown()
            {
                var focusedItem = gPortSection.CurrentItem as MonitorPortItem;
                if (focusedItem == null)
                    return;

                // Left and Shift+Tab wrap back across the block only from the first column of the
                // row after the TC-out end, landing on the last column.
                if (PortItems.IsAfterTcOutEnd(focusedItem) == false)
                    return;

                if (tvPortSection.IsFirstColumnFocused == false)
                    return;

                tvPortSection.FocusedRowHandle -= 3;
                gPortSection.CurrentColumn = tvPortSection.LastColumn;
                e.Handled = true;
            }

            void TabKeyDown()
            {
                // Only a bare Shift counts as backwards; any other modifier set is treated as
                // forwards.
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    PreviousKeyDown();
                    return;
                }

                NextKeyDown();
            }

            switch (e.Key)
            {
                case (Key.Enter):
                    EnterKeyDown();
                    break;

                case (Key.Down):
                    DownKeyDown();
                    break;

                case (Key.Up):
                    UpKeyDown();
                    break;

                case (Key.Right):
                    NextKeyDown();
                    break;

                case (Key.Left):
                    PreviousKeyDown();
                    break;

                case (Key.Tab):
                    TabKeyDown();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The port type popup is closed as soon as it opens.
        /// </summary>
        private void PortType_PopupOpened(object sender, RoutedEventArgs e)
        {
            ((ComboBoxEdit)sender).IsPopupOpen = false;
        }

        #endregion

        private void BtnTcOutDetails_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(TcOutDetailClick, e);
        }

        /// <summary>
        /// Chooses the offset by matching the button text against the localized labels: local time
        /// uses the environment's zone, the universal label uses zero; other text raises nothing.
        /// </summary>
        private void BtnTimeZone_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as SimpleButton;
            if (button == null)
                return;

            var curDate = button.Content.ToString();
            if (curDate.Equals(Strings.Tramper_Report_Txt_TimeZone_Title_LT))
                ChangeTimeZone?.Invoke(this, new TimeZoneChangedEventArgs(DateTimeEnvironment.DateTimeZone));
            else if (curDate.Equals(Strings.Tramper_Report_Txt_TimeZone_Title_UCT))
                ChangeTimeZone?.Invoke(this, new TimeZoneChangedEventArgs(TimeSpan.FromHours(0)));
        }
    }

}
