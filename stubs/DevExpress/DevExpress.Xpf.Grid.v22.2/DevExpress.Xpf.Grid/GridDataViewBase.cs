// Stand-in for DevExpress GridDataViewBase: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class GridDataViewBase : DataViewBase
    {
    }
}
