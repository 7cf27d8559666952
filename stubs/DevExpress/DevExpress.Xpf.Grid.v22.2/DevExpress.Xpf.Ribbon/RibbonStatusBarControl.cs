// Stand-in for DevExpress RibbonStatusBarControl: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonStatusBarControl : Control
    {
        public ObservableCollection<object> LeftItems { get; } = new ObservableCollection<object>();
        public ObservableCollection<object> RightItems { get; } = new ObservableCollection<object>();
    }
}
