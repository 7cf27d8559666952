// Stand-in for DevExpress GridSummaryItem: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class GridSummaryItem : SummaryItemBase
    {
    }
}
