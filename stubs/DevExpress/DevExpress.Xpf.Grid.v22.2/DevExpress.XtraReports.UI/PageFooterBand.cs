// Stand-in for DevExpress PageFooterBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : Band
    {
    }
}
