// Stand-in for DevExpress GridViewBase: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class GridViewBase : DataViewBase
    {
        public GridControl Grid { get; internal set; }
    }
}
