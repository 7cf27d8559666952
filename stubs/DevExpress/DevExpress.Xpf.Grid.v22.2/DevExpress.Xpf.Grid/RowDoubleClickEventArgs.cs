// Stand-in for DevExpress RowDoubleClickEventArgs: holds values and raises events only.
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Grid
{
    public class RowDoubleClickEventArgs : RoutedEventArgs
    {
        public IDataViewHitInfo HitInfo { get; set; }
        public MouseButton ChangedButton { get; set; }
        public DataViewBase Source { get; set; }
    }
}
