// Stand-in for DevExpress ListItemCollection: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Editors
{
    public class ListItemCollection : ObservableCollection<object>
    {
    }
}
