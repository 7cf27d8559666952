/*
 * Exposes the data a monitor report view works with as WPF dependency properties, so a host can
 * set or bind them: the operation monitor, a captain report object, a position report object, the
 * report kind, and two flags for captain-report mode and read-only mode. The code-behind holds no
 * logic of its own; it only loads the markup and stores these values in the dependency property
 * system.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Monitor.Reports
{
    /// <summary>
    /// ReportControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ReportControl : UserControl
    {
        /// <summary>
        /// The default instance is created once, when the property is registered, and is the
        /// default value for every ReportControl that does not set its own, so changes made through
        /// one such control are seen by all of them; the CaptainReport and PositionReport defaults
        /// below behave the same way.
        /// </summary>
        public static readonly DependencyProperty MonitorProperty = DependencyProperty.Register("Monitor", typeof(OperationMonitor), typeof(ReportControl), new PropertyMetadata(new OperationMonitor()));

        public OperationMonitor Monitor
        {
            get { return (OperationMonitor)GetValue(MonitorProperty); }
            set { SetValue(MonitorProperty, value); }
        }

        public static readonly DependencyProperty CaptainReportProperty = DependencyProperty.Register("CaptainReport", typeof(CaptainReport), typeof(ReportControl), new PropertyMetadata(new CaptainReport()));

        public CaptainReport CaptainReport
        {
            get { return (CaptainReport)GetValue(CaptainReportProperty); }
            set { SetValue(CaptainReportProperty, value); }
        }

        public static readonly DependencyProperty PositionReportProperty = DependencyProperty.Register("PositionReport", typeof(PositionReport), typeof(ReportControl), new PropertyMetadata(new PositionReport()));

        public PositionReport PositionReport
        {
            get { return (PositionReport)GetValue(PositionReportProperty); }
            set { SetValue(PositionReportProperty, value); }
        }

        /// <summary>
        /// With no metadata given, an unset ReportType reads as the enum's zero value.
        /// </summary>
        public static readonly DependencyProperty ReportTypeProperty = DependencyProperty.Register("ReportType", typeof(MonitorReportType), typeof(ReportControl));

        public MonitorReportType ReportType
        {
            get { return (MonitorReportType)GetValue(ReportTypeProperty); }
            set { SetValue(ReportTypeProperty, value); }
        }

        /// <summary>
        /// Unset, this flag and IsReadOnly read as false.
        /// </summary>
        public static readonly DependencyProperty IsCaptainReportProperty = DependencyProperty.Register("IsCaptainReport", typeof(bool), typeof(ReportControl));

        public bool IsCaptainReport
        {
            get { return (bool)GetValue(IsCaptainReportProperty); }
            set { SetValue(IsCaptainReportProperty, value); }
        }

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ReportControl));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public ReportControl()
        {
            InitializeComponent();
        }
    }
}
