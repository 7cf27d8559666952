// Stand-in for DevExpress XRPanel: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XRPanel : XRControl
    {
    }
}
