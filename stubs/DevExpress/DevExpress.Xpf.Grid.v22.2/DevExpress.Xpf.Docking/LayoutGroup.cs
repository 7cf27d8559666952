// Stand-in for DevExpress LayoutGroup: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace DevExpress.Xpf.Docking
{
    [ContentProperty("Items")]
    public class LayoutGroup : BaseLayoutItem
    {
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
    }
}
