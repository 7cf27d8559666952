// Stand-in for DevExpress BarItemCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Bars
{
    public class BarItemCollection : ObservableCollection<BarItem>
    {
    }
}
