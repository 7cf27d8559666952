// Stand-in for DevExpress XRSummary: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running) { Running = running; }

        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
}
