// Stand-in for DevExpress GridDropEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridDropEventHandler(object sender, GridDropEventArgs e);
}
