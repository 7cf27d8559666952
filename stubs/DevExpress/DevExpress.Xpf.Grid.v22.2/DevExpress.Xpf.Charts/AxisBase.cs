// Stand-in for DevExpress AxisBase: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class AxisBase : ChartElement
    {
    }
}
