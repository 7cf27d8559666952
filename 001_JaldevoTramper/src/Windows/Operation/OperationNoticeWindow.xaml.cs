/*
 * Shows the notices for an operation workbook, with a NoticeVM as the data context that every
 * handler reads through the ViewModel property. Load builds and refreshes that view model before
 * it builds the window. The Option button opens a dialog seeded with the current options, and the
 * Refresh button asks the view model again. A Detail button inside a grid row opens a monitor
 * window for captain report and weather notices.
 */
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// OperationNoticeWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OperationNoticeWindow : Jaldevo.App.Windows.BaseWindow
    {
        /// <summary>
        /// The cast runs on every access and throws if DataContext is not a NoticeVM; the
        /// constructor sets it before any handler can fire.
        /// </summary>
        ViewModel.Operation.NoticeVM ViewModel => (ViewModel.Operation.NoticeVM)DataContext;

        public Types.OperationWorkbook Workbook => ViewModel.Workbook;

        public static OperationNoticeWindow Load(Jaldevo.App.Windows.WindowPosition windowPosition, ViewModel.Operation.WorkbookVM workbookVM, bool isReadOnly)
        {
            // The view model gets the workbook and the read-only flag, then refreshes, so the
            // window opens with its notices already loaded.
            var viewModel = new ViewModel.Operation.NoticeVM();
            viewModel.Initialize(workbookVM, isReadOnly);
            viewModel.Refresh();

            return new OperationNoticeWindow(viewModel, windowPosition);
        }


        public OperationNoticeWindow(ViewModel.Operation.NoticeVM viewModel, Jaldevo.App.Windows.WindowPosition windowPosition)
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML bindings resolve against this view model.
            DataContext = viewModel;
            Jaldevo.App.Services.ApplyWindowPosition(windowPosition, this);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // When the window was shown modally, setting DialogResult also closes it.
            this.DialogResult = true;
        }

        private void BtnOption_Click(object sender, RoutedEventArgs e)
        {
            // The current options become the dialog's starting values.
            var (monitoringOption, notificationOption) = ViewModel.GetOption();

            var dialog = new Dialogs.Operation.NoticeOptionDialog(new Jaldevo.App.Windows.WindowPosition(this, WindowStartupLocation.CenterOwner), ViewModel.Workbook, ViewModel.Sheet, monitoringOption, notificationOption);
            // Options go back to the view model only through this delegate; the null-forgiving
            // reads expect the dialog to have filled both options before it calls Action.
            dialog.Action = delegate
            {
                ViewModel.SetOption(dialog.MonitorOption!, dialog.NoticeOption!);
            };
            dialog.ShowDialog();
        }

        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Refresh();
        }

        private void BtnTest_Click(object sender, RoutedEventArgs e)
        {
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private void TestNotice()
        {
            ViewModel.TestNotice();
        }

        private void BtnDetail_Click(object sender, RoutedEventArgs e)
        {
            // Each check returns silently, so only a button sitting in a grid cell whose row is a
            // notice item with a monitor id goes on.
            if (sender is not DevExpress.Xpf.Core.SimpleButton button)
                return;

            if (button.Parent is not DevExpress.Xpf.Grid.EditGridCellData cellData)
                return;

            if (cellData.Row is not ViewModel.Operation.NoticeViewItem item)
                return;

            if (item.MonitorId is null)
                return;

            // Captain report notices also pass their report id, weather notices pass only monitor
            // and step, and other item types do nothing.
            if (item is ViewModel.Operation.CaptainReportNoticeViewItem reportNotice)
            {
                ShowMonitorWindow(reportNotice.MonitorId!, reportNotice.MonitorStep!, reportNotice.ReportId);
                return;
            }

            if (item is ViewModel.Operation.WeatherNoticeViewItem weatherNotice)
            {
                ShowMonitorWindow(weatherNotice.MonitorId!, weatherNotice.MonitorStep!);
                return;
            }
        }

        private void ShowMonitorWindow(int? monitorId, Types.MonitorStep? monitorStep, int? reportId = null)
        {
            // reportId stays null unless a captain report notice supplied it.
            Jaldevo.App.Services.WindowManager.ShowMonitorWindow(this, monitorId, monitorStep, reportId);
        }

        private void WOperationNotice_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting DialogResult.
            if (e.Key == Key.Escape)
                Close();
        }
    }
}
