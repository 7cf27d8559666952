// Stand-in for DevExpress CustomDraggingInfoEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public delegate void CustomDraggingInfoEventHandler(object sender, CustomDraggingInfoEventArgs e);
}
