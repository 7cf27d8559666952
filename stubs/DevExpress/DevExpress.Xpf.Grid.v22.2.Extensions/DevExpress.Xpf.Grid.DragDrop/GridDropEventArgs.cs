// Stand-in for DevExpress GridDropEventArgs: holds values and raises events only.
using System.Collections;
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridDropEventArgs : RoutedEventArgs
    {
        public int TargetRowHandle { get; set; }
        public object TargetRow { get; set; }
        public IList DraggedRows { get; set; }
        public int InsertIndex { get; set; }
    }
}
