// Stand-in for DevExpress TreeListDragDropManager: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    /// <summary>
    /// Unlike DevExpress's manager, it declares no StartDrag, DragOver or Drop events.
    /// </summary>
    public class TreeListDragDropManager : DragDropManagerBase
    {
        public static readonly DependencyProperty DragDropManagerProperty = DependencyProperty.RegisterAttached("DragDropManager", typeof(DragDropManagerBase), typeof(TreeListDragDropManager), new PropertyMetadata(default(DragDropManagerBase)));
        public static DragDropManagerBase GetDragDropManager(DependencyObject element) => (DragDropManagerBase)element.GetValue(DragDropManagerProperty);
        public static void SetDragDropManager(DependencyObject element, DragDropManagerBase value) => element.SetValue(DragDropManagerProperty, value);
    }
}
