// Stand-in for DevExpress XYSeries: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class XYSeries : Series
    {
    }
}
