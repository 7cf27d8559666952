/*
 * A WPF control that shows weekly balancing statistics in a scheduler and charts, with the data
 * held by the view model set as its DataContext. The date navigator, the week-count editor and the
 * previous, next, clear and refresh buttons all pass their changes to that view model and then
 * call Refresh, which redraws both schedulers and the charts. Printing renders a separate export
 * scheduler and export chart at fixed pixel sizes and hands the two images out through
 * PrintStatisticsClick. Day and account clicks from the visible scheduler are raised again as this
 * control's own events.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for BalancingWeeklyStatisticsControl.xaml
    /// </summary>
    public partial class BalancingWeeklyStatisticsControl : UserControl
    {
        /// <summary>
        /// Direct cast: a DataContext of another type throws here, and a null one makes every
        /// handler that reads a member fail.
        /// </summary>
        private BalancingWeeklyStatisticsVM ViewModel => (BalancingWeeklyStatisticsVM)DataContext;

        /// <summary>
        /// Stays false until RbPayment exists; it decides which calendar the expand and collapse
        /// buttons change.
        /// </summary>
        public bool UsePaymentOnly => RbPayment?.IsChecked == true;

        public event EventHandler<(DateTime Day, bool IsSkipDay)> OnDayClick;
        public event EventHandler<(AccountInfo Account, DateTime Day)> CalendarAccountClick;
        public event EventHandler<(ImageSource DigitalSource, ImageSource ChartSource)> PrintStatisticsClick;

        public BalancingWeeklyStatisticsControl()
        {
            InitializeComponent();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a view model of the expected type is initialized and charted; any other value,
            // including null, is ignored.
            if (e.NewValue is BalancingWeeklyStatisticsVM viewModel)
            {
                viewModel.Initialize();
                RefreshCharts();
            }
        }

        private void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
        {
            // Skips events raised before loading or with no selection, because ChangeSearchDate
            // needs the first selected date.
            if (!dateNavigator.IsLoaded || !dateNavigator.SelectedDates.Any())
                return;

            // Clears the old selection so it is not kept over the new date range.
            scScheduler.ClearSelection();
            ChangeSearchDate(dateNavigator.SelectedDates.First(), ViewModel.WeekCount);
        }

        private void ChangeSearchDate(DateTime startDate, int weekCount)
        {
            try
            {
                ViewModel.ChangeSearchParams(startDate, weekCount);
            }
            finally
            {
                Refresh();
            }
        }

        public void Refresh()
        {
            scScheduler.Refresh();
            // The hidden export scheduler is refreshed too, so a later print matches the screen.
            scExportScheduler.Refresh();

            RefreshCharts();
        }

        private void CbeWeekCount_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // If the navigator has no selected date, First throws here.
            if (cbeWeekCount.IsLoaded)
                ChangeSearchDate(dateNavigator.SelectedDates.First(), (int)e.NewValue);
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ViewModel.ClearParams();
            }
            finally
            {
                Refresh();
            }
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ViewModel.Refresh();
            }
            finally
            {
                Refresh();
            }
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs eventArgs)
        {
            // The height grows with the rows, e.g. 3 rows give 130 + 510 = 640 pixels.
            var scaledSchedulerHeight = 130 + 170 * scExportScheduler.RowCount;

            var digitalBitmap = GetDigitalSource(new Size(1596, scaledSchedulerHeight));

            var chartBitmap = GetChartSource(new Size(1596, 1228));

            PrintStatisticsClick?.Invoke(this, (digitalBitmap, chartBitmap));
        }

        private ImageSource GetDigitalSource(Size size)
        {
            scExportScheduler.Width = size.Width;
            scExportScheduler.Height = size.Height;
            // The size is applied and laid out synchronously before the export, so the image uses
            // the requested size.
            scExportScheduler.UpdateLayout();
            scExportScheduler.Refresh();
            return scExportScheduler.ExportToImage(size).ToImageSource();
        }

        private ImageSource GetChartSource(Size size)
        {
            ccExportChart.Width = size.Width;
            ccExportChart.Height = size.Height;
            ccExportChart.UpdateLayout();

            var chartControl = ccExportChart.ChartControl;
            // Updates the chart data before its image is taken.
            chartControl.UpdateData();

            return chartControl.ExportToImage(size).ToImageSource();
        }

        private void PrevButton_Click(object sender, RoutedEventArgs eventArgs)
        {
            var currentWeekCount = ViewModel.WeekCount;
            // With 2 weeks the new start is 14 days before the current first date.
            var countOfDaysToDecrease = 7 * currentWeekCount;
            var startDate = dateNavigator.SelectedDates.First();
            ChangeSearchDate(startDate.AddDays(-countOfDaysToDecrease), currentWeekCount);
        }

        private void NextButton_Click(object sender, RoutedEventArgs eventArgs)
        {
            // Starts the day after the last selected date, so the next range follows on with no
            // gap.
            ChangeSearchDate(dateNavigator.SelectedDates.Last().AddDays(1), ViewModel.WeekCount);
        }

        private void BtnExpandScheduler_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var calendarItems = UsePaymentOnly
                ? ViewModel.PaymentCalendar.Items
                : ViewModel.PayableCalendar.Items;

            // Only visible items get the new flag.
            foreach (var item in calendarItems.Where(i => i.IsVisible))
                item.IsExpanded = true;

            // At ContextIdle priority, pending binding and layout work from the flag changes runs
            // first, and Invoke waits until ExpandAll has run.
            Application.Current.Dispatcher.Invoke(() => scScheduler.ExpandAll(), DispatcherPriority.ContextIdle);
        }

        private void BtnCollapseScheduler_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var calendarItems = UsePaymentOnly
                ? ViewModel.PaymentCalendar.Items
                : ViewModel.PayableCalendar.Items;

            foreach (var item in calendarItems.Where(i => i.IsVisible))
                item.IsExpanded = false;

            Application.Current.Dispatcher.Invoke(() => scScheduler.CollapseAll(), DispatcherPriority.ContextIdle);
        }

        private void ScSheduler_OnDayClick(object sender, (DateTime Day, bool IsSkipDay) e)
        {
            // Raised again with this control as the sender.
            OnDayClick?.Invoke(this, e);
        }

        private void ScScheduler_CalendarAccountClick(object sender, (AccountInfo Account, DateTime Day) e)
        {
            CalendarAccountClick?.Invoke(this, e);
        }
    }
}
