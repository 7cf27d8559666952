/*
 * A WPF user control that shows the monitor tree in a DevExpress tree list bound to a
 * MonitorListVM. It keeps the tree's selection and the view model's SelectedTreeItem in step in
 * both directions, and the search panel decides which direction runs. Bar-item clicks and row
 * double-clicks are passed on to the host through plain EventHandler events, so subscribers do the
 * actual work. The subscription to the view model's change event follows DataContext, so only the
 * current view model drives the tree.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Monitor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// Interaction logic for MonitorFolderTabControl.xaml
    /// </summary>
    
    public partial class MonitorFolderTabControl : UserControl
    {
        /// <summary>
        /// This is null when DataContext is not a MonitorListVM, and the handlers below use it
        /// without checking, so they expect a MonitorListVM to be set.
        /// </summary>
        private MonitorListVM ViewModel => DataContext as MonitorListVM;


        /// <summary>
        /// The Cast runs lazily on each enumeration and throws InvalidCastException if any selected
        /// row is not an IMonitorTreeVM.
        /// </summary>
        public IEnumerable<IMonitorTreeVM> SelectedTreeItems
        {
            get { return tlcMonitor.SelectedItems.Cast<IMonitorTreeVM>(); }
        }

        /// <summary>
        /// These events are raised with this control as sender and the original DevExpress args
        /// (ItemClickEventArgs or RowDoubleClickEventArgs) as the EventArgs.
        /// </summary>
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

        public MonitorFolderTabControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unhooking the old view model before hooking the new one stops a replaced view model from
        /// still moving the tree's selection.
        /// </summary>
        private void UcMonitorFolderTabControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is MonitorListVM oldValue && oldValue != null)
            {
                oldValue.SelectedTreeItemChanged -= ViewModel_SelectedTreeItemChanged;
            }

            if (e.NewValue is MonitorListVM newValue && newValue != null)
            {
                newValue.SelectedTreeItemChanged += ViewModel_SelectedTreeItemChanged;
            }
        }

        /// <summary>
        /// Mirrors the view model's selection into the tree: the item is selected and its node is
        /// scrolled into view.
        /// </summary>
        private void ViewModel_SelectedTreeItemChanged(object sender, EventArgs e)
        {
            tlcMonitor.SelectedItem = ViewModel.SelectedTreeItem;
            TreeListNode node = tlvMonitor.GetNodeByContent(ViewModel.SelectedTreeItem);
            tlvMonitor.MakeRowVisible(node);
            // The search filter is cleared and the item made current when no search is active,
            // when the item is a folder, or when any folder is among the selected rows. Otherwise
            // the search result stays as it is.
            if (!tlcMonitor.IsSearchPanelActive || ViewModel.SelectedTreeItem.IsFolder || tlcMonitor.SelectedItems.OfType<MonitorFolderVM>().Any())
            {
                tlcMonitor.ResetSearch();
                tlcMonitor.CurrentItem = ViewModel.SelectedTreeItem;
            }

            // While a search is still active, hosts get CurrentItemClickEvent with the original
            // args; nothing happens if no one subscribed.
            if (tlcMonitor.IsSearchPanelActive)
            {
                if (CurrentItemClickEvent == null)
                {
                    return;
                }

                CurrentItemClickEvent(this, e);
            }
        }

        /// <summary>
        /// RefreshData re-reads the rows so the tree shows the step the view model has just
        /// changed.
        /// </summary>
        private void MonitorStepEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.ChangeMonitorStep();
            tlcMonitor.RefreshData();
        }

        /// <summary>
        /// The user's current row flows back to the view model only while searching; a row that is
        /// not an IMonitorTreeVM sets the selection to null.
        /// </summary>
        private void TlcMonitor_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (tlcMonitor.IsSearchPanelActive)
            {
                ViewModel.SelectedTreeItem = e.NewItem as IMonitorTreeVM;
            }
        }

        /// <summary>
        /// This handler and the ones after it re-raise their event with this control as sender and
        /// do nothing when there is no subscriber.
        /// </summary>
        private void BciShowRouteAlways_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ShowRouteAlwaysClickEvent == null)
            {
                return;
            }

            ShowRouteAlwaysClickEvent(this, e);
        }

        private void BbiVoyageInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VoyageInfoClickEvent == null)
            {
                return;
            }

            VoyageInfoClickEvent(this, e);
        }

        private void BbiManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ManagerClick == null)
            {
                return;
            }

            ManagerClick(this, e);
        }

        private void BbiPositionReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PotisionReportClick == null)
            {
                return;
            }

            PotisionReportClick(this, e);
        }

        private void BbiCaptainReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CaptainReportClick == null)
            {
                return;
            }

            CaptainReportClick(this, e);
        }

        private void BbiVoyageReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VoyageReportClick == null)
            {
                return;
            }

            VoyageReportClick(this, e);
        }

        private void BbiWeatherReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WeatherReportClick == null)
            {
                return;
            }

            WeatherReportClick(this, e);
        }

        private void BbiOperation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OperationClick == null)
            {
                return;
            }

            OperationClick(this, e);
        }

        private void BbiFleetStatusReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FleetStatusReportClick == null)
            {
                return;
            }

            FleetStatusReportClick(this, e);
        }

        private void BbiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DeleteClick == null)
            {
                return;
            }

            DeleteClick(this, e);
        }


        /// <summary>
        /// Collapsing is left wholly to the view model; this control sends no event for it.
        /// </summary>
        private void BtnMore_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.VoyageCollapseMonitor();
        }

        private void TlvMonitor_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            RowDoubleClickEvent?.Invoke(this, e);
        }
    }
}
