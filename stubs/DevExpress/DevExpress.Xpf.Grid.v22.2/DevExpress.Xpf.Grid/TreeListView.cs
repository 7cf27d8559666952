// Stand-in for DevExpress TreeListView: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class TreeListView : DataViewBase
    {
    }
}
