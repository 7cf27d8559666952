/*
 * Shows a monitor report in a dialog, either a captain report that may be editable or a position
 * report that is always read-only. Each constructor stores the monitor and report in dependency
 * properties, derives ReportType and a header text from the report's runtime type, and then builds
 * the XAML, which binds to the dialog itself. OK runs a check for the report type before closing
 * with a true result, Cancel closes with false, and Escape closes only when the dialog is
 * read-only.
 */
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Monitor;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Monitor.Dialogs
{
    public partial class MonitorReportDialog
    {
        /// <summary>
        /// All five checks return true as written, so BtnOk_Click reaches DialogResult = true for
        /// every report type.
        /// </summary>
        private bool CheckDataForNoonReport() => true;

        private bool CheckDataForStoppageReport() => true;

        private bool CheckDataForResumptionReport() => true;

        private bool CheckDataForArrivalReport() => true;

        private bool CheckDataForDepartureReport() => true;

        /// <summary>
        /// Each default instance is created once at registration and shared by every dialog that
        /// leaves the property unset; each constructor sets only one of CaptainReport and
        /// PositionReport, so the other keeps this shared default.
        /// </summary>
        public static readonly DependencyProperty MonitorProperty = DependencyProperty.Register(
            "Monitor", typeof(OperationMonitor), typeof(MonitorReportDialog), new PropertyMetadata(new OperationMonitor()));

        public static readonly DependencyProperty CaptainReportProperty = DependencyProperty.Register(
            "CaptainReport", typeof(CaptainReport), typeof(MonitorReportDialog), new PropertyMetadata(new CaptainReport()));

        public static readonly DependencyProperty PositionReportProperty = DependencyProperty.Register(
            "PositionReport", typeof(PositionReport), typeof(MonitorReportDialog), new PropertyMetadata(new PositionReport()));

        /// <summary>
        /// No default is given, so IsReadOnly and IsManual start false until a constructor sets
        /// them.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(MonitorReportDialog));

        public static readonly DependencyProperty IsManualProperty = DependencyProperty.Register(
            "IsManual", typeof(bool), typeof(MonitorReportDialog));

        /// <summary>
        /// ReportType keeps the enum's default value when the report matches none of the type
        /// checks in the constructors.
        /// </summary>
        public MonitorReportType ReportType { get; private set; }
        public bool IsCaptainReport { get; private set; }

        public OperationMonitor Monitor
        {
            get { return (OperationMonitor)GetValue(MonitorProperty); }
            set { SetValue(MonitorProperty, value); }
        }

        public CaptainReport CaptainReport
        {
            get { return (CaptainReport)GetValue(CaptainReportProperty); }
            set { SetValue(CaptainReportProperty, value); }
        }

        public PositionReport PositionReport
        {
            get { return (PositionReport)GetValue(PositionReportProperty); }
            set { SetValue(PositionReportProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public bool IsManual
        {
            get { return (bool)GetValue(IsManualProperty); }
            set { SetValue(IsManualProperty, value); }
        }

        public MonitorReportDialog(OperationMonitor monitor, CaptainReport report, bool readOnly = false, WindowPosition windowPosition = null)
        {
            // The dialog is its own DataContext, so bindings in the XAML resolve against these
            // properties.
            DataContext = this;

            Monitor = monitor;
            CaptainReport = report;
            IsManual = CaptainReport.IsManual;
            // Editing needs all three: the caller did not ask for read-only, the monitor is not
            // read-only, and the report was entered manually; a non-manual report stays read-only
            // even with readOnly false.
            IsReadOnly = readOnly || Monitor.Readonly || !IsManual;
            IsCaptainReport = true;

            // The first matching type wins; a report of none of these types leaves ReportType and
            // Header unchanged.
            if (CaptainReport is NoonReport)
            {
                ReportType = MonitorReportType.Noon;
                Header = Texts.TitleAddNoonReport;
            }
            else if (CaptainReport is ArrivalReport)
            {
                ReportType = MonitorReportType.Arrival;
                Header = Texts.TitleAddArrivalReport;
            }
            else if (CaptainReport is DepartureReport)
            {
                ReportType = MonitorReportType.Departure;
                Header = Texts.TitleAddDepartureReport;
            }
            else if (CaptainReport is ResumingReport)
            {
                ReportType = MonitorReportType.Resumption;
                Header = Texts.TitleAddResumptionReport;
            }
            else if (CaptainReport is StoppageReport)
            {
                ReportType = MonitorReportType.Stoppage;
                Header = Texts.TitleAddStoppageReport;
            }

            InitializeComponent();

            // A saved position is applied only after InitializeComponent has built the window;
            // with null, no placement is applied.
            if (windowPosition != null)
            {
                windowPosition.Set(this);
            }
        }

        /// <summary>
        /// Position reports are always read-only and non-manual; an arrival or departure position
        /// report shares its ReportType with the matching captain report and is told apart by
        /// IsCaptainReport.
        /// </summary>
        public MonitorReportDialog(OperationMonitor monitor, PositionReport report)
        {
            DataContext = this;

            Monitor = monitor;
            PositionReport = report;
            IsReadOnly = true;
            IsCaptainReport = false;
            IsManual = false;

            if (PositionReport is AisPositionReport)
            {
                ReportType = MonitorReportType.Position;
                Header = Texts.TitleResumePosition;
            }
            else if (PositionReport is ArrivalPositionReport)
            {
                ReportType = MonitorReportType.Arrival;
                Header = Texts.TitleUpdatePositionArrival;
            }
            else if (PositionReport is DeparturePositionReport)
            {
                ReportType = MonitorReportType.Departure;
                Header = Texts.TitleUpdatePositionDeparture;
            }

            InitializeComponent();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a dialog opened with ShowDialog and returns false to the
            // caller.
            DialogResult = false;
        }

        /// <summary>
        /// Only the check for the current ReportType runs, and a failed check returns without
        /// closing; Position has no branch and goes straight to DialogResult = true.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (ReportType == MonitorReportType.Noon)
            {
                if (!CheckDataForNoonReport())
                {
                    return;
                }
            }
            else if (ReportType == MonitorReportType.Stoppage)
            {
                if (!CheckDataForStoppageReport())
                {
                    return;
                }
            }
            else if (ReportType == MonitorReportType.Resumption)
            {
                if (!CheckDataForResumptionReport())
                {
                    return;
                }
            }
            else if (ReportType == MonitorReportType.Arrival)
            {
                if (!CheckDataForArrivalReport())
                {
                    return;
                }
            }
            else if (ReportType == MonitorReportType.Departure)
            {
                if (!CheckDataForDepartureReport())
                {
                    return;
                }
            }

            DialogResult = true;
        }

        private void wMonitorReport_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            // Escape closes only a read-only dialog; in an editable one the key does nothing here,
            // and the dialog stays open until OK or Cancel.
            if (key == Key.Escape && IsReadOnly)
            {
                DialogResult = false;
            }
        }

        /// <summary>
        /// Opens a captain report that is being written now.
        /// </summary>
        public MonitorReportDialog(OperationMonitor monitor, CaptainReport report, bool showAsCurrentForecast)
            : this(monitor, report, false, null)
        {
        }
    }
}
