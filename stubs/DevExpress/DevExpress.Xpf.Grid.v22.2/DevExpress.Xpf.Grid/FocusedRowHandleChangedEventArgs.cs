// Stand-in for DevExpress FocusedRowHandleChangedEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class FocusedRowHandleChangedEventArgs : RoutedEventArgs
    {
        public RowData RowData { get; set; }
    }
}
