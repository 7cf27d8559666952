// Stand-in for DevExpress GridControlBandCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Grid
{
    public class GridControlBandCollection : ObservableCollection<GridControlBand>
    {
    }
}
