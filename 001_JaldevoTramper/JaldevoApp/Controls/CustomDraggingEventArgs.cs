using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Lets the handler set the caption shown while rows are dragged.
    /// </summary>
    public class CustomDraggingEventArgs : SimpleDraggingInfoEventArgs
    {
        public string Title { get; set; }

        public string DragInfo { get; set; }

        public string Caption { get; set; }

        public bool Accept { get; set; }

        public string Info { get; set; }

        public bool CanDrop { get; set; }

        public object Parameter { get; set; }

        public bool AllowDrag { get; set; }
    }
}
