// Stand-in for DevExpress ItemsSourceChangedEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class ItemsSourceChangedEventArgs : RoutedEventArgs
    {
        public object OldItemsSource { get; set; }
        public object NewItemsSource { get; set; }
    }
}
