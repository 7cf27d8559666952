// Stand-in for DevExpress BarItemLinkCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>
    {
    }
}
