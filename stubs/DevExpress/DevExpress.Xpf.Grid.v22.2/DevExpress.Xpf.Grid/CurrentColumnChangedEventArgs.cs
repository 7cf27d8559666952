// Stand-in for DevExpress CurrentColumnChangedEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class CurrentColumnChangedEventArgs : RoutedEventArgs
    {
    }
}
