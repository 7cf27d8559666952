// Stand-in for DevExpress TreeListSummaryItem: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class TreeListSummaryItem : SummaryItemBase
    {
    }
}
