/*
 * Hosts a portal dashboard that takes a view model as its DataContext and forwards clicks on its
 * labels, hyperlinks and notice button to the owner as events. Double-clicked operation and
 * estimation grid rows are handed to the owner through delegates. The control also rewrites grid
 * cell text and chart crosshair headers. Grid layouts are restored at construction and saved only
 * when SaveGridControlLayout is called. Loaded hooks the host window's visibility change so the
 * view model hears when the window shows or hides, and Unloaded removes that hook.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading.Tasks;
using System.ComponentModel;
using DevExpress.Charts.Native;
using DevExpress.Xpf.Charts;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using DevExpress.Xpf.Scheduling;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Interaction logic for ServerBasePortalMainControl.xaml
    /// </summary>
    public partial class ServerBasePortalMainControl : UserControl
    {
        /// <summary>
        /// Stays null until InitializeViewModel runs; Refresh checks for null, but
        /// Window_IsVisibleChanged and ConvertToDateString dereference it directly.
        /// </summary>
        ServerBasePortalMainVM viewModel = null;
        /// <summary>
        /// Limits the map update to once per instance, since Loaded fires again each time the
        /// control re-enters the visual tree.
        /// </summary>
        bool portalMapLoaded = false;
        /// <summary>
        /// Kept so the handler is removed from the same window it was added to, even if
        /// Window.GetWindow later returns another window or null.
        /// </summary>
        Window hostWindow = null;
        /// <summary>
        /// Looked up from the application services on every access rather than cached.
        /// </summary>
        NoticeManager NoticeManager { get { return App.Service<NoticeManager>(); } }
        public bool IsNoticeVisible
        {
            get
            {
                // Hidden and Collapsed both count as not visible.
                return btnNotice.Visibility == Visibility.Visible;
            }
        }


        public event EventHandler OperationLinkClick;
        public event EventHandler EstimationLinkClick;
        public event EventHandler MonitorLinkClick;
        public event EventHandler StatisticsLinkClick;
        public event EventHandler NoticeClick;

        /// <summary>
        /// Single delegates assigned by the owner; while they are null, a double-click does
        /// nothing.
        /// </summary>
        public Action<EstimationSheetItem> OpenEstimation;
        public Action<OperationWorkbookItem> OpenOperation;

        public ServerBasePortalMainControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the grid fields exist only after it.
            LoadGridControlLayout();
            Unloaded += UcMain_Unloaded;
        }


        public void InitializeViewModel(ServerBasePortalMainVM vm = null)
        {
            // Passing null builds a default view model.
            viewModel = vm ?? new ServerBasePortalMainVM();
            DataContext = viewModel;
        }

        public void Refresh(bool refreshNotice = true)
        {
            if (viewModel != null) viewModel.RefreshData();
            // The null-conditional covers a service lookup that yields null.
            if (refreshNotice) NoticeManager?.RefreshData();
        }

        private void UcMain_Loaded(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            // Drops any earlier subscription before re-subscribing, so repeated Loaded events
            // never stack handlers.
            if (hostWindow != null) hostWindow.IsVisibleChanged -= Window_IsVisibleChanged;
            hostWindow = window;
            if (window != null)
            {
                // Subscribed on Loaded and removed on Unloaded, so only one handler is active.
                window.IsVisibleChanged += Window_IsVisibleChanged; //Visible, Hide 시점에 데이터 Reload함.
            }


            if (!portalMapLoaded)
            {
                // Only an explicit false loads the map; null, a missing key, a non-bool value or
                // true skip it, and portalMapLoaded is still set so it is not retried.
                var isMeerkat = App.Options?[Jaldevo.Tramper.Work.TramperOption.Key_IsMeerkat];
                if (isMeerkat is bool && !(bool)isMeerkat) //계근기 Portal에서는 Plant Map 안띄움
                {
                    pmcMap.UpdateData();
                }

                portalMapLoaded = true;
            }
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            viewModel.OnVisibleChanged();
        }

        private void UcMain_Unloaded(object sender, RoutedEventArgs e)
        {
            if (hostWindow != null) hostWindow.IsVisibleChanged -= Window_IsVisibleChanged;
            hostWindow = null;
        }

        private void BtnNotice_Click(object sender, RoutedEventArgs e)
        {
            NoticeClick?.Invoke(sender, e);
        }

        private void LbOperation_MouseDown(object sender, MouseButtonEventArgs e)
        {
            OperationLinkClick?.Invoke(sender, e);
            // Handled stops the MouseDown from bubbling, so enclosing elements do not react as
            // well.
            e.Handled = true;
        }

        private void LbEstimation_MouseDown(object sender, MouseButtonEventArgs e)
        {
            EstimationLinkClick?.Invoke(sender, e);
            e.Handled = true;
        }

        private void LbMonitor_MouseDown(object sender, MouseButtonEventArgs e)
        {
            MonitorLinkClick?.Invoke(sender, e);
            e.Handled = true;
        }

        private void LbStatistics_MouseDown(object sender, MouseButtonEventArgs e)
        {
            StatisticsLinkClick?.Invoke(sender, e);
            e.Handled = true;
        }

        private void HlOperation_Click(object sender, RoutedEventArgs e)
        {
            OperationLinkClick?.Invoke(sender, e);
        }

        private void HlEstimation_Click(object sender, RoutedEventArgs e)
        {
            EstimationLinkClick?.Invoke(sender, e);
        }

        private void TvOperation_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var tableView = e.OriginalSource as TableView;
            if (tableView == null) return;
            // The row comes from the hit-test row handle, so a double-click outside a data row
            // yields no OperationWorkbookItem and is ignored.
            var rowData = tableView.DataControl.GetRow(e.HitInfo.RowHandle);
            var item = rowData as OperationWorkbookItem;
            if(item != null)
            {
                if (item.Id().HasValue)
                {
                    // BeginInvoke queues the open to run after this handler returns, not during
                    // grid input handling.
                    Dispatcher.BeginInvoke((Action)(() => { OpenOperation?.Invoke(item); }));
                }
            }
        }

        private void GcOperation_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var item = e.Row as OperationWorkbookItem;
            // The Task column shows the first string from Utility, or null when it returns null or
            // an empty sequence; other cells change only when ListText yields a string, otherwise
            // the grid's default text stays.
            if (item != null && e.Column.FieldName == "Task")
            {
                e.DisplayText = Utility.GetTramperTaskString(item.Task)?.FirstOrDefault();
            }
            else if (ListText(e.Value) is string text)
            {
                e.DisplayText = text;
            }
        }

        private void TvEstimation_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var tableView = e.OriginalSource as TableView;
            if (tableView == null) return;
            var rowData = tableView.DataControl.GetRow(e.HitInfo.RowHandle);
            var item = rowData as EstimationSheetItem;
            if (item !=null)
            {
                // Rows without an Id are ignored.
                if (item.Id.HasValue)
                {
                    Dispatcher.BeginInvoke((Action)(() => { OpenEstimation?.Invoke(item); }));
                }
            }
        }

        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            Refresh(refreshNotice:true);
        }

        public void SaveGridControlLayout()
        {
            // These keys must match the ones in LoadGridControlLayout, or the saved layouts will
            // not be restored.
            gcOperation.SaveLayout("PortalOperationLayout");
            gcEstimation.SaveLayout("PortalEstimationLayout");
        }

        private void LoadGridControlLayout()
        {
            // Skipped in the designer.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                gcOperation.RestoreLayout("PortalOperationLayout");
                gcEstimation.RestoreLayout("PortalEstimationLayout");
            }
        }

        private void ChartControl_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
            {
                // Each group header is rewritten in place before it is drawn.
                group.HeaderElement.Text = ConvertToDateString(group.HeaderElement.Text);
            }
        }

        private string ConvertToDateString(string dateString)
        {
            DateTime date, dayFormat;
            StatisticsPeriodType format = viewModel.Statistics.PeriodFormat;
            // Hour periods return the header text unchanged; for other periods, text that parses
            // as a date is reformatted for the current period type, and text that does not parse
            // passes through as is.
            if (format != StatisticsPeriodType.Hour)
            {
                if(DateTime.TryParse(dateString, out date))
                {
                    return date.ToFormatDateString(viewModel.Statistics.PeriodFormat);
                }
            }
            if(viewModel.Statistics.PeriodFormat != StatisticsPeriodType.Hour)
            {
                if (DateTime.TryParse(dateString, out dayFormat))
                {
                    return dayFormat.ToFormatDateString(viewModel.Statistics.PeriodFormat);
                }
            }
            return dateString;
        }
    }
}
