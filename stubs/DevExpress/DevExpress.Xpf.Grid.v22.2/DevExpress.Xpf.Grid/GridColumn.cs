// Stand-in for DevExpress GridColumn: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridColumn : FrameworkContentElement
    {
    }
}
