namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The text shown beside the dragged rows, and whether the rows may be reordered by the drop.
    /// </summary>
    public class SimpleDraggingInfoEventArgs : DevExpress.Xpf.Grid.DragDrop.CustomDraggingInfoEventArgs
    {
        public string DisplayText { get; set; }

        public bool AllowReordering { get; set; }
    }
}
