// Stand-in for DevExpress ChartDependencyObject: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Charts
{
    public class ChartDependencyObject : DependencyObject
    {
    }
}
