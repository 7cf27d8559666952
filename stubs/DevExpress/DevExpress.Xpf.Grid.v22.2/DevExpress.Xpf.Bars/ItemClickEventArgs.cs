// Stand-in for DevExpress ItemClickEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class ItemClickEventArgs : RoutedEventArgs
    {
        public BarItem Item { get; set; }
        public BarItemLinkBase Link { get; set; }
        public object ExtractCommandParameter() => Item?.CommandParameter;
    }
}
