// Stand-in for DevExpress TableView: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class TableView : GridViewBase
    {
    }
}
