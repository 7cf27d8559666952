// Stand-in for DevExpress XRSummaryFunc: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum XRSummaryFunc
    {
        Sum,
        Avg,
        Count,
        Max,
        Min
    }
}
