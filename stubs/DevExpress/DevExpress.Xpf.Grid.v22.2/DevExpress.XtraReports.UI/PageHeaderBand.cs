// Stand-in for DevExpress PageHeaderBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : Band
    {
    }
}
