// Stand-in for DevExpress DraggingData: holds values and raises events only.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public class DraggingData
    {
        public object Data { get; set; }
        public bool DropAllowed { get; set; }
    }
}
