// Stand-in for DevExpress BarButtonItem: holds values and raises events only.

namespace DevExpress.Xpf.Bars
{
    public class BarButtonItem : BarItem
    {
    }
}
