// Stand-in for DevExpress ChartElement: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Charts
{
    public class ChartElement : FrameworkElement
    {
    }
}
