// Stand-in for DevExpress GridDragOverEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridDragOverEventHandler(object sender, GridDragOverEventArgs e);
}
