// Stand-in for DevExpress BarCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Bars
{
    public class BarCollection : ObservableCollection<Bar>
    {
    }
}
