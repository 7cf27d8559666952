using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's drag-and-drop manager of a grid.
    /// </summary>
    public class GridDragDropManager : DevExpress.Xpf.Grid.DragDrop.GridDragDropManager
    {
        /// <summary>
        /// Raised when a drag starts, so the caption of the dragged rows can be set.
        /// </summary>
        public new event EventHandler<CustomDraggingEventArgs> CustomDraggingInfo;
    }
}
