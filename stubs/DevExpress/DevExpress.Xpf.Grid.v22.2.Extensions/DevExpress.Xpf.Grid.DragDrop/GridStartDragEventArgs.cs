// Stand-in for DevExpress GridStartDragEventArgs: holds values and raises events only.
using System.Collections;
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridStartDragEventArgs : RoutedEventArgs
    {
        public bool CanStartDrag { get; set; } = true;
        public IList DraggedRows { get; set; }
        public object Row { get; set; }
        public bool AllowDrag { get => CanStartDrag; set => CanStartDrag = value; }
    }
}
