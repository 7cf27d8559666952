// Stand-in for DevExpress ColumnHeaderPresenter: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class ColumnHeaderPresenter : Control
    {
    }
}
