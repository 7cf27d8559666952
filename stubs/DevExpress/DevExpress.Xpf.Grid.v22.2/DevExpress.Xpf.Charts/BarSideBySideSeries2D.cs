// Stand-in for DevExpress BarSideBySideSeries2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class BarSideBySideSeries2D : BarSeries2D
    {
    }
}
