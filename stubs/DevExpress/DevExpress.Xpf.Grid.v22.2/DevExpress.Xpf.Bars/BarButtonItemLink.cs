// Stand-in for DevExpress BarButtonItemLink: holds values and raises events only.

namespace DevExpress.Xpf.Bars
{
    public class BarButtonItemLink : BarItemLink
    {
    }
}
