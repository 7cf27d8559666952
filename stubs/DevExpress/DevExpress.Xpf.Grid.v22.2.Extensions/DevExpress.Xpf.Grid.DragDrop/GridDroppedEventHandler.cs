// Stand-in for DevExpress GridDroppedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void GridDroppedEventHandler(object sender, GridDroppedEventArgs e);
}
