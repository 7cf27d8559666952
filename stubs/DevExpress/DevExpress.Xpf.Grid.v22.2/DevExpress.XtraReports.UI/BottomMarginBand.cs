// Stand-in for DevExpress BottomMarginBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band
    {
    }
}
