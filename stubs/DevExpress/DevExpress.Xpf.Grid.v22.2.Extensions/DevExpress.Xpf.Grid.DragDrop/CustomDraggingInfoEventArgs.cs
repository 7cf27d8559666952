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
        public object Data { get; set; }
        public void SetData(object data) => Data = data;
        public bool CompleteDragging { get; set; }
        public string DragInfoText { get; set; }
        public string Message { get; set; }
    }
}
