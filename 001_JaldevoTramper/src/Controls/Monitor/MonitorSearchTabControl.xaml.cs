/*
 * Code-behind for a WPF search tab that shows a search-options panel and a result panel, which
 * slides in over it after a search. Most user actions are passed to the MonitorListVM held in
 * DataContext: the search, clear and back buttons, the port and port-rotation editors, the paging
 * control, and column-header sorting. The control subscribes to the view model's
 * SelectedTreeItemChanged event and moves that subscription whenever DataContext changes. Bar-item
 * clicks and row double-clicks are raised again as public events, so a hosting view can handle
 * them.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Compare;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using BC = DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public partial class MonitorSearchTabControl : UserControl
    {
        /// <summary>
        /// Shared request that moves keyboard focus to the next focusable element, wrapping back to
        /// the first one after the last; used after Enter and after a port is chosen.
        /// </summary>
        static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        public MonitorSearchTabControl()
        {
            InitializeComponent();
        }

        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            GeneralSplash.FixFocusedControl(this);
        }

        /// <summary>
        /// Moving the handler from the old view model to the new one stops a replaced view model
        /// from calling into this control; null values and values of other types are skipped.
        /// </summary>
        private void UcMonitorSearchList_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is MonitorListVM oldVM)
                oldVM.SelectedTreeItemChanged -= ViewModel_SelectedTreeItemChanged;

            if (e.NewValue is MonitorListVM newVM)
                newVM.SelectedTreeItemChanged += ViewModel_SelectedTreeItemChanged;
        }

        /// <summary>
        /// A DataContext of another non-null type throws InvalidCastException here, and a null
        /// DataContext yields null.
        /// </summary>
        MonitorListVM ViewModel => (MonitorListVM)DataContext;
        public event EventHandler RowDoubleClickEvent;
        public event EventHandler CurrentItemClickEvent;
        public event EventHandler ShowRouteAlwaysClickEvent;
        public event EventHandler VoyageInfoClickEvent;
        public event EventHandler ManagerClick;
        public event EventHandler PotisionReportClick;
        public event EventHandler CaptainReportClick;
        public event EventHandler WeatherReportClick;
        public event EventHandler VoyageReportClick;
        public event EventHandler FleetStatusReportClick;
        public event EventHandler OperationClick;
        public event EventHandler DeleteClick;

        /// <summary>
        /// The grid's auto-filter row is toggled and filtered for the selected tree item only when
        /// it was off; CurrentItemClickEvent is raised only if AutoFilterRow is set once that step
        /// has run.
        /// </summary>
        private void ViewModel_SelectedTreeItemChanged(object sender, EventArgs e)
        {
            gcMonitor.FillCountOfCarriedContainer(ViewModel.SelectedTreeItem);
            if (!gcMonitor.AutoFilterRow)
            {
                gcMonitor.ToggleAutoFilterRow();
                gcMonitor.AddAutoFilter(ViewModel.SelectedTreeItem);
            }
            if (!gcMonitor.AutoFilterRow)
                return;
            CurrentItemClickEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Enter inside an editor acts like Tab and moves focus onward; other keys, and sources
        /// that are not BaseEdit, are left alone.
        /// </summary>
        private void SearchPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            if (e.OriginalSource is BaseEdit originalSource)
                originalSource.MoveFocus(nextDirection);
        }

        private void CbePortType_SelectedPortRotationTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Dispatcher.Invoke runs the assignment synchronously on the control's thread; a null
            // NewValue clears the rotation type.
            Dispatcher.Invoke(() => ViewModel.PortRotationType = (PortRotationType?)e.NewValue);
        }

        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PortEdit portEdit))
                return;

            // A chosen Port advances focus, while any other value, including a cleared editor,
            // sets ViewModel.Port to null.
            if (e.NewValue is Port)
                portEdit.MoveFocus(nextDirection);
            else
                ViewModel.Port = null;

            // Pushes the editor's value to its binding source right away instead of waiting for
            // the binding's normal update trigger.
            portEdit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
        }
        /// <summary>
        /// Unlike PePort_EditValueChanged, a non-Port value returns early and leaves ViewModel.Port
        /// unchanged.
        /// </summary>
        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PortEdit portEdit))
                return;

            if (!(e.NewValue is Port newPort))
                return;

            ViewModel.Port = newPort;

            portEdit.MoveFocus(nextDirection);
        }
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as MonitorListVM).Search();

            // The result panel slides in only after Search has returned.
            SetSearchResultVisible(true);
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as MonitorListVM).Clear();
            // After the view model is cleared, the type combo goes back to its first entry.
            cbeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Animates the left margin of panSearchResult between 0 and the current width of
        /// panSearchOption over 881 ms. With visible true the margin runs from that width to 0, so
        /// the results slide over the options. With visible false it runs from 0 to that width,
        /// uncovering them. For example, a width of 300 gives 300→0 to show and 0→300 to hide. The
        /// width is read when the method is called.
        /// </summary>
        private void SetSearchResultVisible(bool visible, EventHandler callBack = null)
        {
            Thickness[] thicknessArray = new Thickness[2]
            {
        new Thickness(0.0),
        new Thickness(panSearchOption.ActualWidth, 0.0, 0.0, 0.0)
            };
            int index1 = !visible ? 0 : 1;
            int index2 = !visible ? 1 : 0;
            int num = 881;
            ThicknessAnimation theThickAnimation = new ThicknessAnimation
            {
                From = new Thickness?(thicknessArray[index1]),
                To = new Thickness?(thicknessArray[index2]),
                Duration = new Duration(TimeSpan.FromMilliseconds(num))
            };
            if (callBack != null)
                theThickAnimation.Completed += callBack;

            panSearchResult.BeginAnimation(MarginProperty, theThickAnimation);
        }

        private void BtnBack_Click(object sender, RoutedEventArgs e)
        {
            // BackClick is attached to the animation's Completed event, so it runs only after the
            // result panel has slid away.
            SetSearchResultVisible(false, (s, args) => (DataContext as MonitorListVM).BackClick());
        }


        #region Grid

        private void GcMonitor_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The grid's current item reaches the view model only while the auto-filter row is on;
            // an item that is not IMonitorTreeVM is passed as null.
            if (!gcMonitor.AutoFilterRow)
                return;
            (DataContext as MonitorListVM).SelectedMonitorItem = e.NewItem as IMonitorTreeVM;
        }

        /// <summary>
        /// Sorting cycles through none, Asc, Desc and back to none on each header click. The arrow
        /// image stored on the column holds the state, and the view model does the ordering,
        /// because the grid's own sorting is turned off.
        /// </summary>
        private void TvMonitor_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            Ctx.GC.GridColumnButtonReflecting(e, true);
            e.AllowSorting = false;

            object currentImageSource = e.Column.GetValue(GridColumnEx.SortArrowImageSourceProperty);
            // A descending arrow is cleared and the view model gets None with Asc, which returns
            // the list to its unsorted order.
            if (currentImageSource == (object)GridColumnEx.DescImageSource)
            {
                e.Column.SetValue(GridColumnEx.SortArrowImageSourceProperty, null);
                ViewModel.ClickHeader(MonitorOrderField.None, OrderDirection.Asc);
                return;
            }

            MonitorOrderField monitorOrderField = (MonitorOrderField)e.Column.GetValue(GridColumnEx.OrderFieldProperty);
            // A column showing Asc goes to Desc; a column with no arrow starts at Asc.
            OrderDirection direction = currentImageSource == (object)GridColumnEx.AscImageSource ? OrderDirection.Desc : OrderDirection.Asc;
            ImageSource imageSource = direction == OrderDirection.Asc ? GridColumnEx.AscImageSource : GridColumnEx.DescImageSource;
            // The arrow is set on the clicked column and cleared on every other one, so only one
            // column shows a sort at a time.
            foreach (GridColumn column in gcMonitor.Columns)
                column.SetValue(GridColumnEx.SortArrowImageSourceProperty, column == e.Column ? imageSource : null);
            ViewModel.ClickHeader(monitorOrderField, direction);
        }
        /// <summary>
        /// The paging control's page number and fetch count are copied to the view model as they
        /// change.
        /// </summary>
        private void PgControl_PageNumberChanged(object sender, EventArgs e)
        {
            (DataContext as MonitorListVM).CurrentPageNumber = pgControl.NumberOfPage;
        }

        private void PgControl_FetchCountChanged(object sender, EventArgs e)
        {
            (DataContext as MonitorListVM).PageSize = pgControl.FetchCount;
        }

        /// <summary>
        /// Each bar-item handler raises its event again with this control as sender, passing the
        /// original arguments on.
        /// </summary>
        private void BciShowRouteAlways_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            ShowRouteAlwaysClickEvent?.Invoke(this, e);
        }
        private void BbiVoyageInfo_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            VoyageInfoClickEvent?.Invoke(this, e);
        }
        private void BbiManager_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            ManagerClick?.Invoke(this, e);
        }

        private void BbiPositionReport_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            PotisionReportClick?.Invoke(this, e);
        }
        private void BbiCaptainReport_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            CaptainReportClick?.Invoke(this, e);
        }
        private void BbiVoyageReport_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            VoyageReportClick?.Invoke(this, e);
        }
        private void BbiWeatherReport_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            WeatherReportClick?.Invoke(this, e);
        }
        private void BbiOperation_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            OperationClick?.Invoke(this, e);
        }

        private void BbiFleetStatusReport_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            FleetStatusReportClick?.Invoke(this, e);
        }

        private void BbiDelete_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            DeleteClick?.Invoke(this, e);
        }

        private void TvMonitor_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            RowDoubleClickEvent?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// Cast is deferred, so the selection is read when the result is enumerated, and an item
        /// that is not a MonitorVM throws at that point.
        /// </summary>
        public IEnumerable<MonitorVM> SelectedMonitorItems => gcMonitor.SelectedItems.Cast<MonitorVM>();
    }
}
