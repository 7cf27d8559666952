// Stand-in for DevExpress XYSeries2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class XYSeries2D : XYSeries
    {
    }
}
