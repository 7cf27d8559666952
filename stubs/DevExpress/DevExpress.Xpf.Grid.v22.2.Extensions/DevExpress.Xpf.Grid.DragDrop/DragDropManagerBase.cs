// Stand-in for DevExpress DragDropManagerBase: holds values and raises events only.
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid.DragDrop
{
    /// <summary>
    /// This stub only holds AllowDrag and AllowDrop; DevExpress's class handles dragging rows in
    /// its grid.
    /// </summary>
    public abstract class DragDropManagerBase : Behavior
    {
        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.Register(nameof(AllowDrag), typeof(bool), typeof(DragDropManagerBase), new PropertyMetadata(true));
        public bool AllowDrag { get => (bool)GetValue(AllowDragProperty); set => SetValue(AllowDragProperty, value); }
        public static readonly DependencyProperty AllowDropProperty = DependencyProperty.Register(nameof(AllowDrop), typeof(bool), typeof(DragDropManagerBase), new PropertyMetadata(true));
        public bool AllowDrop { get => (bool)GetValue(AllowDropProperty); set => SetValue(AllowDropProperty, value); }
    }
}
