/*
 * Code-behind for a WPF control that shows invoice balances in a calendar scheduler with a chart,
 * pages through weeks, applies filters, drills into a daily list and prints. Each handler forwards
 * the user's change to the InvoiceCalendarVM held in DataContext. Date and refresh handlers then
 * redraw the scheduler, the chart and the hidden export scheduler through Refresh, from a finally
 * block so the redraw runs even when the view model call throws. Combo box changes go through
 * App.Invoke and are ignored until their editor has loaded. Printing renders the export scheduler
 * and export chart to fixed-width images before asking the view model for a report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors.DateNavigator;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Controls.Search;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.Xpf.Charts;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for InvoiceCalendarControl.xaml
    /// </summary>
    public partial class InvoiceCalendarControl : UserControl
    {
        /// <summary>
        /// Hard cast: every handler that uses it assumes DataContext is an InvoiceCalendarVM, so
        /// another type throws InvalidCastException.
        /// </summary>
        InvoiceCalendarVM ViewModel => (InvoiceCalendarVM)DataContext;
        /// <summary>
        /// Raised only from ScScheduler_CalendarAccountClick, with folder ids, status and
        /// settlement type derived from the current search period option.
        /// </summary>
        public event EventHandler<(AccountInfo Account, DateTime Date, IEnumerable<int> FolderIds, InvoiceStatus? InvoiceStatus, InvoiceSettlementSearchType SettlementType)> AccountClick;
        /// <summary>
        /// Chooses which calendar's items SetSchedulerItemVisible toggles: the payment calendar
        /// when searching by payment date, the invoice calendar otherwise.
        /// </summary>
        public virtual bool UsePaymentOnly => ViewModel.InvoicePeriodSearchOption == InvoicePeriodSearchOption.PaymentDate;

        public InvoiceCalendarControl()
        {
            InitializeComponent();
        }
        private void UcInvoiceCalendar_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only an InvoiceCalendarVM is initialized and charted; a null or other context is
            // ignored here.
            if (e.NewValue is InvoiceCalendarVM viewmodel)
            {
                viewmodel.Initialize();
                RefreshChart();
            }
        }

        public void Refresh()
        {
            scScheduler.Refresh();
            RefreshChart();
            scExportScheduler.Refresh();
        }

        private void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
        {
            // The IsLoaded check skips selection changes made while the navigator is still
            // loading, and Any guards the First call below.
            if (dateNavigator.IsLoaded && dateNavigator.SelectedDates.Any())
            {
                scScheduler.BringIntoView();
                ChangeSearchDate(dateNavigator.SelectedDates.First(), ViewModel.WeekCount);
            }
        }

        private void CbeWeekCount_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbeWeekCount.IsLoaded)
            {
                // Keeps the current start date and applies the newly chosen week count.
                ChangeSearchDate(dateNavigator.SelectedDates.First(), (int)e.NewValue);
            }
        }

        private void TodayButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ViewModel.GoToday();
            }
            finally
            {
                Refresh();
            }
        }

        void ChangeSearchDate(DateTime startDate, int weekCount)
        {
            try
            {
                ViewModel.ChangeSearchDate(startDate, weekCount);
            }
            finally
            {
                Refresh();
            }
        }
        private void CbeMultiFolder_SelectedFolderIdsChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is SearchMultiFolderComboBoxEdit edit && edit.IsLoaded)
            {
                IEnumerable<int> folderIds = e.NewValue as IEnumerable<int>;

                if (folderIds != null)
                {
                    App.Invoke(() => ViewModel.ChangeFolderIds(folderIds));
                }
            }
        }

        private void CbBalance_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender is BalanceTypeComboBoxEdit edit)
            {
                if (edit.IsLoaded)
                {
                    App.Invoke(() => ViewModel.ChangeBalance((CalendarViewType)edit.EditValue));
                }
            }
        }

        private void CbeSettlementType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is SearchInvoiceSettlementTypeComboBoxEdit edit && edit.IsLoaded)
            {
                App.Invoke(() => ViewModel.ChangeSettlementType((InvoiceSettlementSearchType)e.NewValue));
            }
        }

        private void CbIssuedInvoiceOnly_Checked(object sender, RoutedEventArgs e)
        {
            App.Invoke(() =>
            {
                ViewModel.ChangeInvoiceStatus(InvoiceStatus.Pass);
            });
        }

        private void CbIssuedInvoiceOnly_Unchecked(object sender, RoutedEventArgs e)
        {
            App.Invoke(() =>
            {
                ViewModel.ChangeInvoiceStatus(null);
            });
        }

        private void PrevButton_Click(object sender, RoutedEventArgs e)
        {
            // Steps back by the full visible span: with 2 weeks, addedCount is 14, so a range
            // starting on the 15th moves to start on the 1st.
            int weekCount = ViewModel.WeekCount;
            int addedCount = 7 * weekCount;

            ChangeSearchDate(dateNavigator.SelectedDates.First().AddDays(-addedCount), weekCount);
        }

        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            // Starts the day after the last selected date, so the next range follows the current
            // one with no overlap.
            ChangeSearchDate(dateNavigator.SelectedDates.Last().AddDays(1), ViewModel.WeekCount);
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

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Image height grows with the number of visible days: a header height of 30 over 14
            // days gives 20 + 420 = 440 pixels.
            int height = 20 + (scExportScheduler.HeaderHeight * scExportScheduler.VisibleDaysCount);
            // Both images are rendered before the printing flag is set, so they reflect the export
            // controls' current state.
            DevExpress.XtraPrinting.Drawing.ImageSource chartImage = MeasureChartImageSource(new System.Windows.Size(1280, 800));
            DevExpress.XtraPrinting.Drawing.ImageSource imageSource = MeasureSchedulerImageSource(new System.Windows.Size(1280, height));
            // The flag is cleared in finally, so a failure building or previewing the report still
            // leaves the view out of printing mode.
            ViewModel.SetIsPrinting(true);
            try
            {
                Window owner = Window.GetWindow(this);
                var report = ViewModel.Print(imageSource, chartImage);
                ReportHelper.ShowPreview(owner, report, 100);
            }
            finally
            {
                ViewModel.SetIsPrinting(false);
            }
        }
        private void BtnExpandScheduler_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            SetSchedulerItemVisible(true);
        }
        private void BtnCollapseScheduler_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            SetSchedulerItemVisible(false);
        }
        private void SetSchedulerItemVisible(bool isVisible)
        {
            if (UsePaymentOnly)
            {
                // Only items marked CanCollapse change; the rest stay visible whatever the button.
                foreach (InvoiceCalendarViewItem item in ViewModel.PaymentCalendar.SchedulerItems.Where(i => i.CanCollapse))
                {
                    item.Visible = isVisible;
                }
            }
            else
            {
                foreach (InvoiceCalendarViewItem item in ViewModel.InvoiceCalendar.SchedulerItems.Where(i => i.CanCollapse))
                {
                    item.Visible = isVisible;
                }
            }

            // RefreshData is queued at Background priority, so it runs after the Visible changes
            // have been processed on the dispatcher.
            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                scScheduler.RefreshData();
            }, DispatcherPriority.Background);
        }

        private void ScSheduler_OnDayClick(object sender, (DateTime Date, bool isTitleClicked) e)
        {
            ShowDailyView(e.Date);
        }

        private void ScScheduler_CalendarAccountClick(object sender, (AccountInfo AccountInfo, DateTime DateTime) e)
        {
            // With the first balance option selected, a click is handed to AccountClick
            // subscribers with the derived filters; any other option opens the daily view for the
            // clicked date.
            if (cbBalance.SelectedIndex == 0)
            {
                InvoicePeriodSearchOption searchPeriodOption = ViewModel.Search.InvoicePeriodSearchOption;
                AccountClick?.Invoke(this, (e.AccountInfo, e.DateTime, searchPeriodOption.ToFolderIds(), searchPeriodOption.ToInvoiceStatus(), searchPeriodOption.ToInvoiceSettlementType()));
                return;
            }

            ShowDailyView(e.DateTime);
        }

        private void ShowDailyView(DateTime date)
        {
            ViewModel.ShowDailyView(date);
            // Keeps the daily list's navigator on the same date the view model was given, both as
            // the only selection and as the focus.
            ucInvoiceDailyList.dateNavigator.SelectedDates = new List<DateTime>() { date };
            ucInvoiceDailyList.dateNavigator.FocusedDate = date;
        }

        private void UcInvoiceDailyList_PrevClick(object sender, EventArgs e)
        {
            ViewModel.ShowCalendarView();
        }
        private void UcInvoiceCalendar_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            MouseButton button = e.ChangedButton;

            // The mouse back button returns to the calendar only when ViewMode is 1, but the event
            // is marked handled in every mode so it stops routing further.
            if (button == MouseButton.XButton1)
            {
                if (ViewModel.ViewMode == 1)
                {
                    ViewModel.ShowCalendarView();
                }
                
                e.Handled = true;
            }
        }

        DevExpress.XtraPrinting.Drawing.ImageSource MeasureSchedulerImageSource(System.Windows.Size size)
        {
            // Width is applied and layout updated before Refresh, so the scheduler rebuilds at the
            // export width; height is set afterwards.
            scExportScheduler.Width = size.Width;
            scExportScheduler.UpdateLayout();
            scExportScheduler.Refresh();
            scExportScheduler.Height = size.Height;

            // ToImage renders at the requested size, which BtnPrint_Click derives from the visible
            // day count.
            return new DevExpress.XtraPrinting.Drawing.ImageSource(scExportScheduler.ToImage(size));
        }

        DevExpress.XtraPrinting.Drawing.ImageSource MeasureChartImageSource(System.Windows.Size size)
        {
            ccExportChart.Width = size.Width;
            ccExportChart.Height = size.Height;
            ccExportChart.UpdateLayout();

            ChartControl chartControl = ccExportChart.Chart;
            // The print layout is applied to the inner chart after resizing and before rendering,
            // so the image uses it.
            CalendarDailyView.SetPrintLayout(chartControl);

            return new DevExpress.XtraPrinting.Drawing.ImageSource(chartControl.ToImage(size));
        }
    }
}
