using System;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// The text shown beside the pointer while rows of a grid are dragged.
    /// </summary>
    public class GridDragInfoEventArgs : EventArgs
    {
        public string DisplayText { get; set; }

        public bool IsTextVisible { get; set; }
    }
}
