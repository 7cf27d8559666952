using DevExpress.XtraReports.UI;

public static class InstanceHolder0282
{
    /// <summary>
    /// The data row the report is printing.
    /// </summary>
    public static object bnbs(XtraReportBase report)
    {
        return report.GetCurrentRow();
    }

    public static object GetCurrentRow(XtraReportBase report) => bnbs(report);
}
