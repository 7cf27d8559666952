/*
 * Shows time charter port rows in a DevExpress grid and keeps an overlay border and linked port
 * groups in step with the rows. Setting FocusedPortSyncId calls FocusSyncPort. Refresh, a change
 * of the grid's item source and any add or remove in an observable source all redraw the border,
 * regroup the ports and resize the grid. Each row is hooked for property changes, so a changed
 * sync id or self-employment days value regroups the ports. The SetFocus overloads place the
 * current cell when keyboard focus enters the grid.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl : UserControl
    {
        #region Props

        public event EventHandler SeaMarginClick;
        public event EventHandler IdleMarginClick;
        public event EventHandler EditOutSummaryClick;
        public string FocusedPortSyncId { get { return (string)GetValue(FocusedPortSyncIdProperty); } set { SetValue(FocusedPortSyncIdProperty, value); } }
        public ISheetVM InitialSheet { get { return (ISheetVM)GetValue(InitialSheetProperty); } set { SetValue(InitialSheetProperty, value); } }
        /// <summary>
        /// A sender that is not a TimeCharterPortControl is ignored through the null-conditional
        /// call.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => (d as TimeCharterPortControl)?.FocusSyncPort((string)e.NewValue);

        /// <summary>
        /// Each control instance parses these cell brushes once from hex strings, not on every use.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFrom("#b6bdc8");
        private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFrom("#dce6f1");
        private readonly Brush invalidBrush = (Brush)new BrushConverter().ConvertFrom("#fdd9c9");
        private readonly Brush fixedBrush = (Brush)new BrushConverter().ConvertFrom("#fff2cc");
        private readonly Brush tcOutBrush = (Brush)new BrushConverter().ConvertFrom("#e6b8b7");

        #endregion

        public TimeCharterPortControl()
        {
            InitializeComponent();
        }

        public void CloseEditor() => tvTableView.CloseEditor();

        public void Refresh()
        {
            // The loop below moves the focused row, so the row and column are saved here and put
            // back after it.
            int focusedRow = tvTableView.FocusedRowHandle;
            var focusedColumn = gcGridControl.CurrentColumn;
            for (int i = 0; i < gcGridControl.VisibleRowCount; i++)
            {
                if (gcGridControl.GetRow(i) is not TimeCharterPortItem row) continue;
                // Rows in edit mode are skipped so focus never lands on them; every other visible
                // row is focused in turn.
                if (!row.IsEditing && !row.IsEditingModifier) tvTableView.FocusedRowHandle = i;
            }
            tvTableView.FocusedRowHandle = focusedRow;
            gcGridControl.CurrentColumn = focusedColumn;
            gcGridControl.UpdateLayout();
            UpdateSyncPortGroups();
            UpdateGridHeight();
            // The border is drawn only while the port column is current.
            if (gcGridControl.CurrentColumn == gcPort) DrawFocusedSyncPortBorder(FocusedPortSyncId);
        }

        /// <summary>
        /// With initFocus the first row's port column becomes current; without it the current cell
        /// is kept.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcPort;
            }
            gcGridControl.Focus();
            gcGridControl.UpdateLayout();
        }

        /// <summary>
        /// Only Shift alone with Tab goes to the last row's idle column, so Ctrl+Shift+Tab takes
        /// the else branch to the first cell like plain Tab. Down also goes to the first cell, and
        /// any other key keeps the current one.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e is null)
            {
                SetFocus(false);
                return;
            }

            Key key = e.Key;
            if (key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                    gcGridControl.CurrentColumn = gcPortIdle;
                    SetFocus(false);
                }
                else SetFocus(true);
                return;
            }
            SetFocus(key == Key.Down);
        }

        #region Custom Focus

        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // These local functions use only members of the control, not locals of this call, so a
            // delegate made for them in a later call equals the one added earlier and the -= lines
            // remove it.
            void CollectionChanged(object s, NotifyCollectionChangedEventArgs w)
            {
                // Rows that leave the list are unhooked and rows that join it are hooked, so a row
                // added later updates the linked groups too.
                if (w.OldItems != null) foreach (TimeCharterPortItem item in w.OldItems) item.PropertyChanged -= new PropertyChangedEventHandler(PortItemChanged);
                if (w.NewItems != null) foreach (TimeCharterPortItem item in w.NewItems) item.PropertyChanged += new PropertyChangedEventHandler(PortItemChanged);
                DrawFocusedSyncPortBorder(FocusedPortSyncId);
                UpdateSyncPortGroups();
                UpdateGridHeight();
                // The layout is forced only while keyboard focus is outside the control.
                if (!IsKeyboardFocusWithin) gcGridControl.UpdateLayout();
            }

            // Other property changes on a row are ignored here.
            void PortItemChanged(object s, PropertyChangedEventArgs args)
            {
                if (args.PropertyName == nameof(TimeCharterPortItem.SyncId) ||
                    args.PropertyName == nameof(TimeCharterPortItem.SelfemploymentDays))
                    UpdateSyncPortGroups();
            }

            // Any open cell editor is closed before the rows are swapped.
            tvTableView.CloseEditor();
            DrawFocusedSyncPortBorder(FocusedPortSyncId);
            UpdateSyncPortGroups();
            UpdateGridHeight();
            // Only an ObservableCollection of port items is hooked; any other source gets no
            // change tracking.
            if (e.OldItemsSource is ObservableCollection<TimeCharterPortItem> oldItemSource && oldItemSource is not null)
            {
                oldItemSource.CollectionChanged -= new NotifyCollectionChangedEventHandler(CollectionChanged);
                foreach (TimeCharterPortItem item in oldItemSource) item.PropertyChanged -= new PropertyChangedEventHandler(PortItemChanged);
            }
            if (e.NewItemsSource is ObservableCollection<TimeCharterPortItem> newItemSource && newItemSource is not null)
            {
                newItemSource.CollectionChanged += new NotifyCollectionChangedEventHandler(CollectionChanged);
                foreach (TimeCharterPortItem item in newItemSource) item.PropertyChanged += new PropertyChangedEventHandler(PortItemChanged);
            }
        }

        private void DrawFocusedSyncPortBorder(string syncId)
        {
            // The border stays hidden when the sync id is null or empty or when no grid cell is
            // found for the port's row.
            gSyncPortBorder.Visibility = Visibility.Collapsed;
            if (string.IsNullOrEmpty(syncId)) return;
            var row = GetSyncPort(syncId);
            int focusedRowIndex = gcGridControl.GetRowHandleByListIndex(ViewModel.GetPortIndex(row));
            if (!TryGetGridCellAt(focusedRowIndex)) return;

            // Example with rowHeight 20, focused row 3, not the first port and insert allowed: top
            // = (3+1)*20-2 = 78 and height = 2*20+4 = 44. The border reaches 2 units past the rows
            // at top and bottom.
            int itemRowIndex = ViewModel.IsInsertAllowed(row) ? 2 : ViewModel.GetPortIndexBySyncId(syncId);
            double top = ViewModel.IsFirstPort(row) ? focusedRowIndex * rowHeight - 2 : (focusedRowIndex + 1) * rowHeight - 2;
            gSyncPortBorder.Margin = new Thickness(2, top, 2, 2);
            gSyncPortBorder.Height = itemRowIndex * rowHeight + 4;
            gSyncPortBorder.Visibility = Visibility.Visible;
        }

        #endregion
    }
}
