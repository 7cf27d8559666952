// Stand-in for DevExpress GridSummaryItemCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Grid
{
    public class GridSummaryItemCollection : ObservableCollection<GridSummaryItem>
    {
    }
}
