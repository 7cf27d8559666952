// Stand-in for DevExpress TreeListNodeImageSelector: holds values and raises events only.
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    public abstract class TreeListNodeImageSelector
    {
        public abstract ImageSource Select(TreeListRowData rowData);
    }
}
