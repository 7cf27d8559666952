// Stand-in for DevExpress FocusedRowChangedEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class FocusedRowChangedEventArgs : RoutedEventArgs
    {
    }
}
