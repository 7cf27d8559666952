using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;

/// <summary>
/// The object a report prints: its data source, taken out of the object data source that holds it.
/// </summary>
public class ReportDataSource
{
    private readonly XtraReport report;

    public ReportDataSource(XtraReport report)
    {
        this.report = report;
    }

    /// <summary>
    /// The date the report's data is for.
    /// </summary>
    public System.DateTime? ReportDates => global::ReportDates.GetReportDate(GetDataSource(report));

    public static object GetDataSource(XtraReport report) =>
        report.DataSource is ObjectDataSource source ? source.DataSource : report.DataSource;
}
