// Stand-in for DevExpress TreeListDragDropManager: holds values and raises events only.
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class TreeListDragDropManager : Behavior
    {
        protected override Freezable CreateInstanceCore() => new TreeListDragDropManager();
    }
}
