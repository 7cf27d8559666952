// Stand-in for DevExpress BarItemSeparator: holds values and raises events only.

namespace DevExpress.Xpf.Bars
{
    public class BarItemSeparator : BarItem
    {
    }
}
