// Stand-in for DevExpress BarSeries2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class BarSeries2D : XYSeries2D
    {
    }
}
