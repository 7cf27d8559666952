// Stand-in for DevExpress RowControl: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class RowControl : Control
    {
    }
}
