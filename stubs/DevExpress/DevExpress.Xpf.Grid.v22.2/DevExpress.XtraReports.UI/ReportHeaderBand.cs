// Stand-in for DevExpress ReportHeaderBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band
    {
    }
}
