// Stand-in for DevExpress RibbonPopupMenuShowingEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonPopupMenuShowingEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }
}
