// Stand-in for DevExpress BarItemLinkBase: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLinkBase : FrameworkContentElement
    {
    }
}
