// Stand-in for DevExpress ColumnHeaderClickEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class ColumnHeaderClickEventArgs : RoutedEventArgs
    {
        public ColumnBase Column { get; set; }
        public bool AllowSorting { get; set; } = true;
    }
}
