// Stand-in for DevExpress GridCellData: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class GridCellData : EditGridCellData
    {
    }
}
