// Stand-in for DevExpress XRSummary: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// XRSummaryRunning values cast by number onto SummaryRunning, whose four members match in
    /// order.
    /// </summary>
    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running) { Running = running; }
        public XRSummary(XRSummaryRunning running) : this(running, XRSummaryFunc.Sum, null) { }
        public XRSummary(XRSummaryRunning running, XRSummaryFunc func, string formatString)
        {
            Running = (SummaryRunning)running;
            Func = func;
            FormatString = formatString;
        }

        public SummaryRunning Running { get; set; }
        public XRSummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
}
