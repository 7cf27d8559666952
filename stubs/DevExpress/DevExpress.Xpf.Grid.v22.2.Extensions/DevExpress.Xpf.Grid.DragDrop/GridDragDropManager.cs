// Stand-in for DevExpress GridDragDropManager: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridDragDropManager : DragDropManagerBase
    {
        public static readonly DependencyProperty DragDropManagerProperty = DependencyProperty.RegisterAttached("DragDropManager", typeof(DragDropManagerBase), typeof(GridDragDropManager), new PropertyMetadata(default(DragDropManagerBase)));
        public static DragDropManagerBase GetDragDropManager(DependencyObject element) => (DragDropManagerBase)element.GetValue(DragDropManagerProperty);
        public static void SetDragDropManager(DependencyObject element, DragDropManagerBase value) => element.SetValue(DragDropManagerProperty, value);
        /// <summary>
        /// These events are never raised here; DevExpress raises them while grid rows are dragged
        /// and dropped.
        /// </summary>
        public event GridStartDragEventHandler StartDrag;
        public event GridDragOverEventHandler DragOver;
        public event GridDropEventHandler Drop;
        public event GridDroppedEventHandler Dropped;
        public event CustomDraggingInfoEventHandler CustomDraggingInfo;
    }
}
