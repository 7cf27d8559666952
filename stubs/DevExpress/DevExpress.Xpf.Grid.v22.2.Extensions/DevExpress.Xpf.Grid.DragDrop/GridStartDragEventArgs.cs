// Stand-in for DevExpress GridStartDragEventArgs: holds values and raises events only.
using System.Collections;
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridStartDragEventArgs : RoutedEventArgs
    {
        public bool CanStartDrag { get; set; } = true;
        public IList DraggedRows { get; set; }
        public bool AllowDrag { get; set; } = true;
        public bool AllowStartDrag { get; set; } = true;
        public object Row { get; set; }
        public int RowHandle { get; set; }
        public object SourceRow { get; set; }
        public int SourceRowHandle { get; set; }
    }
}
