// Stand-in for DevExpress HyperlinkEditRequestNavigationEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class HyperlinkEditRequestNavigationEventArgs : RoutedEventArgs
    {
    }
}
