// Stand-in for DevExpress GridSortInfoCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Grid
{
    public class GridSortInfoCollection : ObservableCollection<GridSortInfo>
    {
    }
}
