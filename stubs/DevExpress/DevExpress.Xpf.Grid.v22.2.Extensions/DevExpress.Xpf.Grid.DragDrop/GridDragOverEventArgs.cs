// Stand-in for DevExpress GridDragOverEventArgs: holds values and raises events only.
using System.Collections;
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridDragOverEventArgs : RoutedEventArgs
    {
        public bool AllowDrop { get; set; } = true;
        public int TargetRowHandle { get; set; }
        public object TargetRow { get; set; }
        public IList DraggedRows { get; set; }
    }
}
