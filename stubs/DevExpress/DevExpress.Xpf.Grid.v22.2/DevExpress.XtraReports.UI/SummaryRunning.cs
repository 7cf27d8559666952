// Stand-in for DevExpress SummaryRunning: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }
}
