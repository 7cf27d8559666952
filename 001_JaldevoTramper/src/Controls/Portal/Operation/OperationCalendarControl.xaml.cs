/*
 * Code-behind for a portal calendar that ties date navigation, week-count, folder and toolbar
 * events to an OperationCalendarVM and then redraws the views. Most handlers call a view-model
 * method inside try and run Refresh in finally, so the schedulers and chart are redrawn even when
 * the view-model call throws. Printing renders two hidden export controls to bitmaps at fixed
 * sizes and passes them to a modal export window.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting.Drawing;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Operation;

/// <summary>
/// OperationCalendarControl.xaml에 대한 상호 작용 논리
/// </summary>
public partial class OperationCalendarControl : UserControl
{
    /// <summary>
    /// A hard cast, so a DataContext of another non-null type throws InvalidCastException on first
    /// use rather than yielding null.
    /// </summary>
    private OperationCalendarVM ViewModel => (OperationCalendarVM)this.DataContext;

    public OperationCalendarControl()
    {
        InitializeComponent();
    }

    private void Calendar_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Only an OperationCalendarVM is initialized and charted; a null or foreign context is
        // ignored.
        if (e.NewValue is OperationCalendarVM viewModel)
        {
            viewModel.Initialize();
            SetChartData();
        }
    }

    public void Refresh()
    {
        scScheduler.SetData();
        scExportScheduler.SetData();
        SetChartData();
    }

    private void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
    {
        // Selection changes raised before the navigator has loaded are ignored.
        if (dateNavigator.IsLoaded == false)
        {
            return;
        }

        // First() below needs at least one selected date, so an empty selection is skipped.
        if (dateNavigator.SelectedDates.Any() == false)
        {
            return;
        }

        scScheduler.Refresh();
        ChangeSearchDate(dateNavigator.SelectedDates.First(), this.ViewModel.WeekCount);
    }

    private void CbeWeekCount_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
    {
        if (cbeWeekCount.IsLoaded == false)
        {
            return;
        }

        ChangeSearchDate(this.dateNavigator.SelectedDates.First(), (int)e.NewValue);
    }

    private void TodayButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            this.ViewModel.Today();
        }
        finally
        {
            this.Refresh();
        }
    }

    private void CbeMultiFolder_SelectedFolderIdsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
    {
        var multiFolder = sender as SearchMultiFolderComboBoxEdit;
        if (multiFolder == null || multiFolder.IsLoaded == false)
        {
            return;
        }

        var folderIds = e.NewValue as IEnumerable<int>;

        if (folderIds != null)
        {
            var viewModel = this.ViewModel;
            // SearchFolders runs on a thread-pool thread; the view model is read into a local
            // first because DataContext is a dependency property and must be read on the UI
            // thread.
            Task.Run(() =>
            {
                viewModel.SearchFolders(folderIds);
            });
        }
    }

    private void PrevButton_Click(object sender, RoutedEventArgs e)
    {
        int weekCount = this.ViewModel.WeekCount;
        // Steps back by the whole visible span, e.g. a week count of 2 moves the start 14 days
        // before the first selected date.
        int movePeriod = weekCount * 7;

        ChangeSearchDate(this.dateNavigator.SelectedDates.First().AddDays(-movePeriod), weekCount);
    }

    private void NextButton_Click(object sender, RoutedEventArgs e)
    {
        // The day after the last selected date becomes the new start, so the next span follows on
        // with no gap or overlap.
        ChangeSearchDate(this.dateNavigator.SelectedDates.Last().AddDays(1), this.ViewModel.WeekCount);
    }

    private void ChangeSearchDate(DateTime startDate, int weekCount)
    {
        try
        {
            this.ViewModel.ChangeSearchDate(startDate, weekCount);
        }
        finally
        {
            this.Refresh();
        }
    }

    private void RefreshButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            // The result of the view-model refresh is discarded and the view refresh in finally
            // does not wait for it.
            _ = this.ViewModel.Refresh();
        }
        finally
        {
            this.Refresh();
        }
    }

    private void BtnPrint_Click(object sender, RoutedEventArgs e)
    {
        ImageSource? imgScheduler = null;
        ImageSource? imgChart = null;

        // 25 pixels plus 50 per resource, e.g. 3 resources give 25 + 150 = 175 pixels.
        var height = 25 + 25 * 2 * scExportScheduler.GetResourceCount();

        imgScheduler = this.GetImageSchedulerSource(new Size(1122, height));
        imgChart = this.GetImageChartSource(new Size(1122, 240));
        // Set after both bitmaps are captured and kept true for as long as the modal dialog stays
        // open.
        this.ViewModel.IsLoading = true;
        try
        {
            var window = Window.GetWindow(this);
            var window2 = new ScheduleExportWindow(this.ViewModel, imgScheduler, imgChart);
            window.ShowDialog(window2, 15);
        }
        finally
        {
            this.ViewModel.IsLoading = false;
        }
    }

    private void BtnExpandScheduler_ItemClick(object sender, ItemClickEventArgs e)
    {
        SetSchedulerItemVisible(true);
    }

    private void BtnCollapseScheduler_ItemClick(object sender, ItemClickEventArgs e)
    {
        SetSchedulerItemVisible(false);
    }

    /// <summary>
    /// 경영관리 항목의 Item을 접어둔다.
    /// </summary>
    /// <param name="isVisible"></param>
    private void SetSchedulerItemVisible(bool isVisible)
    {
        var items = this.ViewModel.SchedulerItems.Where(i => i.IsManagement);

        // The height update is queued at Background priority so it runs after pending
        // higher-priority dispatcher work from these visibility changes.
        foreach (var item in items)
        {
            item.IsItemVisible = isVisible;
        }

        //리소스가 변경되어 스케줄러 높이값 갱신
        Application.Current.Dispatcher.InvokeAsync(() => scScheduler.ChangeHeightForPortal(), DispatcherPriority.Background);
    }

    private void ScScheduler_OnDayClick(object sender, DateTime date)
    {
        this.ViewModel.DailyViewDate = date;
        ucOperationDailyList.dateNavigator.FocusedDate = date;
        // The daily list's navigator is both focused and narrowed to the single clicked day.
        ucOperationDailyList.dateNavigator.SelectedDates = new List<DateTime>() { date };
    }

    private void UcOperationDailyList_PrevClick()
    {
        this.ViewModel.ShowAllSchedulerAndCharts();
    }

    private void UserControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        var mouseButton = e.ChangedButton;

        // Only the mouse back button (XButton1) is acted on; every other button passes through.
        if (mouseButton != MouseButton.XButton1)
        {
            return;
        }

        if (this.ViewModel.CalendarViewType == PortalCalendarViewType.Date)
        {
            this.ViewModel.ShowAllSchedulerAndCharts();
        }

        // Marked handled for every back-button press, even outside the date view, so child
        // controls never receive it.
        e.Handled = true;
    }

    private void BtnDueDateOption_Click(object sender, RoutedEventArgs e)
    {
        new DueDateOption()
        {
            // Centered on and owned by the window hosting this control; ShowDialog blocks until it
            // closes.
            Owner = Window.GetWindow(this),
            WindowStartupLocation = WindowStartupLocation.CenterOwner
        }.ShowDialog();
    }

    private ImageSource GetImageSchedulerSource(Size size)
    {
        // Width is applied and layout updated before height and data are set, then the control is
        // captured at the requested size.
        scExportScheduler.Width = size.Width;
        scExportScheduler.UpdateLayout();
        scExportScheduler.Height = size.Height;
        scExportScheduler.SetData();
        return new ImageSource(scExportScheduler.ToBitmap(size));
    }

    private ImageSource GetImageChartSource(Size size)
    {
        ccExportChart.Width = size.Width;
        ccExportChart.UpdateLayout();
        // The chart data is updated after the width change and before the height is set and the
        // bitmap is taken.
        ccExportChart.ccPayable.UpdateData();
        ccExportChart.Height = size.Height;
        return new ImageSource(ccExportChart.ccPayable.ToBitmap(size));
    }
}
