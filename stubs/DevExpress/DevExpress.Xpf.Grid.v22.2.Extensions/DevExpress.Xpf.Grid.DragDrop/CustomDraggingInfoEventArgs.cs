// Stand-in for DevExpress CustomDraggingInfoEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class CustomDraggingInfoEventArgs : RoutedEventArgs
    {
        public object DraggingInfo { get; set; }
        public int TargetRowHandle { get; set; }

        public object DraggingObject { get; set; }
        public object Item { get; set; }
        public object Info { get => DraggingInfo; set => DraggingInfo = value; }
        /// <summary>
        /// The dragged data: a DraggingData to fill, or what a handler puts in its place.
        /// </summary>
        public dynamic Data { get; set; } = new DraggingData();
        public void SetData(object data) => Data = data;
        public object DraggingRowData { get; set; }
        public bool CompleteDragging { get; set; }
        public string DragInfoText { get; set; }
        public string Message { get; set; }
    }
}
