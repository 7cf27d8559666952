// Stand-in for DevExpress GridDroppedEventArgs: holds values and raises events only.
using System.Collections;
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridDroppedEventArgs : RoutedEventArgs
    {
        public int TargetRowHandle { get; set; }
        public IList DraggedRows { get; set; }
    }
}
