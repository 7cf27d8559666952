// Stand-in for DevExpress XRWatermark: holds values and raises events only.
using DevExpress.Drawing;
namespace DevExpress.XtraReports.UI
{
    public class XRWatermark
    {
        public string Text { get; set; }
        public DXFont Font { get; set; }
    }
}
