// Stand-in for DevExpress XRLine: holds values and raises events only.
using System.Drawing.Drawing2D;
namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
        public DashStyle LineStyle { get; set; }
    }
}
