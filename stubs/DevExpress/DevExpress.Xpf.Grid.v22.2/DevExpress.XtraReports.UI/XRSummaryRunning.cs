// Stand-in for DevExpress XRSummaryRunning: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum XRSummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }
}
