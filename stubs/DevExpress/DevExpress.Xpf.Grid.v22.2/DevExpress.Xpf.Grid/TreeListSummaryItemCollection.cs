// Stand-in for DevExpress TreeListSummaryItemCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Grid
{
    public class TreeListSummaryItemCollection : ObservableCollection<TreeListSummaryItem>
    {
    }
}
