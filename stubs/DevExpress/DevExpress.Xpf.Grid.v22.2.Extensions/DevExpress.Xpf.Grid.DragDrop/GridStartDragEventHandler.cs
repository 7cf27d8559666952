// Stand-in for DevExpress GridStartDragEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridStartDragEventHandler(object sender, GridStartDragEventArgs e);
}
