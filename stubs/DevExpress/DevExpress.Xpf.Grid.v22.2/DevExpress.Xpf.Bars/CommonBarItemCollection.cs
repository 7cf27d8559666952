// Stand-in for DevExpress CommonBarItemCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Bars
{
    public class CommonBarItemCollection : ObservableCollection<object>
    {
    }
}
