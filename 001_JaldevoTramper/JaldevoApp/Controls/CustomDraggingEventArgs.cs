using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Lets the handler set the caption shown while rows are dragged.
    /// </summary>
    public class CustomDraggingEventArgs : EventArgs
    {
        public string Title { get; set; }

        public string DragInfo { get; set; }

        public bool Handled { get; set; }

        public string Caption { get; set; }

        public bool Accept { get; set; }
    }
}
