/*
 * Shows an operation monitor's position reports and captain reports in a DevExpress grid, and lets
 * the user open, add and delete reports and load more position reports. Both public constructors
 * call the protected one first, which builds the UI, picks the starting tab, sets read-only mode
 * from the monitor's lock and places the window; only then do they hand the report data to the
 * view model. Show subscribes to the owner window's lock changes so that IsReadOnly follows the
 * owner, and closing the window removes that subscription. Grid selection changes and reloads are
 * passed on to listeners through the three events.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Globalization;
using Jaldevo.Tramper.Monitor.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Monitor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Monitor
{
    /// <summary>
    /// Interaction logic for ReportListWindow.xaml
    /// </summary>
    public partial class ReportListWindow : BaseWindow
    {
        private readonly Brush blockedBrush = Brushes.LightGray;

        /// <summary>
        /// The view model is always read back from DataContext, so the cast throws if DataContext
        /// holds any other type; the public constructors use it only after InitializeComponent has
        /// run.
        /// </summary>
        private ReportListVM ViewModel => (ReportListVM)DataContext;


        /// <summary>
        /// Raised from the grid's current-item change, and only for reports whose Id is above zero;
        /// the captain event also fires with null when the grid has no current item.
        /// </summary>
        public event Action<CaptainReport> SelectedCaptainReportChanged;
        public event Action<PositionReport> SelectedPositionReportChanged;
        /// <summary>
        /// Raised after either load button, with the view model's whole PositionReports list rather
        /// than only the newly loaded rows.
        /// </summary>
        public event Action<IList<PositionReport>> PositionReportsChanged;

        #region IsReadOnly

        /// <summary>
        /// Gets or sets a value indicating whether the window is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="IsReadOnly"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly),
                                        typeof(bool),
                                        typeof(ReportListWindow));

        #endregion IsReadOnly

        /// <summary>
        /// Initializes a new instance of the <see cref="Windows.Monitor.ReportListWindow"/> class.
        /// </summary>
        public ReportListWindow(OperationMonitor monitor,
                                IList<PositionReport> positionReports,
                                MonitorPortItem portItem,
                                WindowPosition windowPosition)
            : this(monitor, portItem, showCaptainReportList: false, windowPosition)
        {
            // A port item is passed here, so the protected constructor collapses the tab control
            // and only position reports are shown.
            ViewModel.SetData(monitor, positionReports, portItem);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Windows.Monitor.ReportListWindow"/> class.
        /// </summary>
        public ReportListWindow(OperationMonitor monitor,
                                IList<PositionReport> positionReports,
                                IList<CaptainReport> captainReports,
                                WindowPosition windowPosition,
                                bool showCaptainReportList = false)
            : this(monitor, null, showCaptainReportList, windowPosition)
        {
            // The port item is null here, so the tab control stays visible and both report lists
            // are available.
            ViewModel.SetData(monitor, positionReports, captainReports);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Windows.Monitor.ReportListWindow"/> class.
        /// </summary>
        protected ReportListWindow(OperationMonitor monitor,
                                   MonitorPortItem portItem,
                                   bool showCaptainReportList,
                                   WindowPosition windowPosition)
        {
            // Must come first, because the named elements used below are created by
            // InitializeComponent.
            this.InitializeComponent();

            this.tcReportList.Visibility = portItem is null ? Visibility.Visible : Visibility.Collapsed;

            if (showCaptainReportList)
                this.tiCaptainReport.IsSelected = true;
            else
                this.tiPositionReport.IsSelected = true;

            // Only an IsLock of exactly true makes the window read-only.
            this.IsReadOnly = monitor.IsLock == true;

            windowPosition.ApplyWindowSettings(this);
        }

        /// <summary>
        /// <see cref="Window.Show"/>.
        /// </summary>
        public new void Show()
        {
            // Because this hides Window.Show with new, a call made through a Window reference
            // skips this subscription; the owner is also checked only once, at the moment of
            // showing.
            if (this.Owner is BaseWindow parentWindow)
            {
                parentWindow.LockedChanged += ParentWindow_LockedChanged;
            }

            base.Show();
        }

        private void ParentWindow_LockedChanged(object sender, EventArgs e)
        {
            var parentWindow = (BaseWindow)sender;

            // Re-reads the owner's lock each time it changes, so read-only mode follows the owner
            // while this window is open.
            this.IsReadOnly = parentWindow.IsLock == true;
        }

        private void BaseWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BaseWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Removing the handler stops the owner from calling back into this window after it has
            // closed.
            if (this.Owner is BaseWindow ownerWindow)
                ownerWindow.LockedChanged -= ParentWindow_LockedChanged;

            // When the parent is also a BaseWindow, it is unsubscribed as well and marked as
            // closed.
            if (this.Parent is BaseWindow parentWindow)
            {
                parentWindow.LockedChanged -= ParentWindow_LockedChanged;
                parentWindow.IsClosed = true;
            }
        }

        private void OpenReport()
        {
            // A position report opens whatever its Id is, but a captain report opens only with an
            // Id above zero; any other current item does nothing.
            if (this.gcGrid.CurrentItem is PositionReport positionReport)
            {
                var passageDialog = new MonitorReportDialog(ViewModel.Monitor, positionReport);

                // Refreshes this grid when the dialog closes, so edits made in it appear in the
                // list.
                passageDialog.Closing += this.WindowClosing;

                passageDialog.ShowDialog();
            }
            else if (this.gcGrid.CurrentItem is CaptainReport captainReport
                     && captainReport?.Id is not null
                     && captainReport.Id.Value > 0)
            {
                var passageDialog = new MonitorReportDialog(ViewModel.Monitor, captainReport);

                passageDialog.Closing += this.WindowClosing;

                passageDialog.ShowDialog();
            }
        }

        private void GvGrid_RowDoubleClick(object sender, RowDoubleClickEventArgs e) => OpenReport();

        /// <summary>
        /// Fills the unbound reporting-date column with a formatted text value; no other column is
        /// handled.
        /// </summary>
        private void GcGrid_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // Requests to write a value back are ignored, so the column cannot be edited.
            if (!e.IsGetData)
                return;

            if (e.Column == this.gcReportingDate)
            {
                var value = e.GetListSourceFieldValue(e.Column.FieldName);

                if (value is System.DateTime dateTime)
                {
                    // The offset is always zero, so the time is shown in UTC, the sign prefix is
                    // empty and the zone part reads "00:00"; ToUniversalTime treats a value of
                    // unspecified kind as local time.
                    var offset = TimeSpan.Zero;

                    e.Value = string.Format(Strings.DateTimeWithTimeZone,
                                            dateTime.ToUniversalTime().Add(offset),
                                            (offset > TimeSpan.Zero ? "+" : string.Empty)
                                                + offset.ToString(@"hh\:mm"));
                }
            }
        }

        private void GcGrid_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A new report with no Id, or an Id of zero or less, raises no selection event, but
            // the grid is still refreshed below.
            if (this.gcGrid.CurrentItem is PositionReport positionReport)
            {
                if (positionReport.Id is not null && positionReport.Id.Value > 0)
                    this.SelectedPositionReportChanged?.Invoke(positionReport);
            }
            else if (this.gcGrid.CurrentItem is CaptainReport captainReport)
            {
                if (captainReport.Id is not null && captainReport.Id.Value > 0)
                    this.SelectedCaptainReportChanged?.Invoke(captainReport);
            }
            else if (this.gcGrid.CurrentItem is null)
                this.SelectedCaptainReportChanged?.Invoke(null);

            this.RefreshData();
            this.gcGrid.RefreshData();
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e) => this.gcGrid.RefreshData();

        private void BtnOpen_ItemClick(object sender,
                                       DevExpress.Xpf.Bars.ItemClickEventArgs e) => this.OpenReport();

        private void BtnLoadRecent_ItemClick(object sender,
                                             DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.ViewModel.LoadRecentPositionReports();

            this.PositionReportsChanged?.Invoke(this.ViewModel.PositionReports);
        }

        private void BtnLoadMore_ItemClick(object sender,
                                           DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.ViewModel.LoadMorePositionReports();

            // The check avoids asking for visible index -1 when the grid is empty; with 12 visible
            // rows, focus moves to visible index 11, the last row.
            if (this.gcGrid.VisibleRowCount > 0)
            {
                this.gcGrid.View.FocusedRowHandle = this.gcGrid.GetRowHandleByVisibleIndex(this.gcGrid.VisibleRowCount - 1);
            }

            this.PositionReportsChanged?.Invoke(this.ViewModel.PositionReports);
        }

        private void BtnAdd_ItemClick(object sender,
                                      DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (sender is DevExpress.Xpf.Bars.BarButtonItem button)
            {
                // CreateReport maps the clicked button to a report type; a button it does not know
                // returns null, and then no dialog opens.
                if (CreateReport(button.Name) is CaptainReport captainReport)
                {
                    var reportDialog = new MonitorReportDialog(this.ViewModel.Monitor, captainReport, showAsCurrentForecast: true);

                    // The view model is reloaded only when the dialog returns true; a cancelled
                    // dialog leaves the list as it was.
                    if (reportDialog.ShowDialog() == true)
                        this.ViewModel.UpdateData();
                }
            }
        }

        private void BtnDelete_ItemClick(object sender,
                                         DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Deletion runs only for a captain report and only after the user confirms; a null Id
            // is sent as 0 through GetValueOrDefault.
            if (this.gcGrid.CurrentItem is CaptainReport captainReport
                && ShowQuestionDialog(Strings.RemoveReport) == true)
            {
                // Only failed results are kept, and only the first failure is shown to the user.
                var deleteResults = this.ViewModel.DeleteCaptainReport(ids: new List<int> { captainReport.Id.GetValueOrDefault() })
                                                  .Where(r => !r.Item2.IsSuccess);

                if (deleteResults.Any())
                    this.ShowErrorDialog(deleteResults.First().Item2);
            }
        }

        private CaptainReport CreateReport(string buttonName)
        {
            // Button names are compared with nameof the generated fields, so each x:Name in the
            // markup must match one of these five names.
            if (buttonName == nameof(btnAddNoon))
                return this.ViewModel.CreateCaptainReport(MonitorReportType.Noon);

            if (buttonName == nameof(btnAddDeparture))
                return this.ViewModel.CreateCaptainReport(MonitorReportType.Departure);

            if (buttonName == nameof(btnAddArrival))
                return this.ViewModel.CreateCaptainReport(MonitorReportType.Arrival);

            if (buttonName == nameof(btnAddStoppage))
                return this.ViewModel.CreateCaptainReport(MonitorReportType.Stoppage);

            if (buttonName == nameof(btnAddResuming))
                return this.ViewModel.CreateCaptainReport(MonitorReportType.Resuming);

            return null;
        }

        private void WindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Handles the Closing event of report dialogs opened from this window, not the closing
            // of this window itself.
            this.RefreshData();
        }

        private void RefreshData()
        {
            this.gcGrid.RefreshData();
        }

        private bool? ShowQuestionDialog(string message) => this.ShowQuestion(message);

        /// <summary>
        /// A null message is turned into an empty string before the error dialog is shown.
        /// </summary>
        private void ShowErrorDialog(CaptainReportDeleteResult result) => this.ShowErrorMessage(result.Message ?? string.Empty);

        private void GvGrid_CustomRowAppearance(object sender, CustomRowAppearanceEventArgs e)
        {
        }
    }
}
