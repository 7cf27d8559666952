// Stand-in for DevExpress ToolbarCustomizationMenuShowingEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Ribbon
{
    public class ToolbarCustomizationMenuShowingEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }
}
