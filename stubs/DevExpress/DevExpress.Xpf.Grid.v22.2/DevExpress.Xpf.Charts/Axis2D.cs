// Stand-in for DevExpress Axis2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class Axis2D : AxisBase
    {
        public Range VisualRange { get; set; } = new Range();
    }
}
