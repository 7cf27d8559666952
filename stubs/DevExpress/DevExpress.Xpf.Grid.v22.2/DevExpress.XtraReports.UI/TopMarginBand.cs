// Stand-in for DevExpress TopMarginBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band
    {
    }
}
