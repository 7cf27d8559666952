// Stand-in for DevExpress FocusedRowChangedEventArgs: the rows that lost and got the focus.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class FocusedRowChangedEventArgs : RoutedEventArgs
    {
        public object OldRow { get; set; }
        public object NewRow { get; set; }
    }
}
