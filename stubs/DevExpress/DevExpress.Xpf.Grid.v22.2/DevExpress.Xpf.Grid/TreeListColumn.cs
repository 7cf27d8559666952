// Stand-in for DevExpress TreeListColumn: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class TreeListColumn : ColumnBase
    {
    }
}
