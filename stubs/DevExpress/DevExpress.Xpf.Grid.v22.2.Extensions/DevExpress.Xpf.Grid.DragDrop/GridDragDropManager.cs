// Stand-in for DevExpress GridDragDropManager: holds values and raises events only.
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class GridDragDropManager : Behavior
    {
        protected override Freezable CreateInstanceCore() => new GridDragDropManager();
    }
}
