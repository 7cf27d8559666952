using System;
using System.Windows.Input;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's drag-and-drop manager of a tree list.
    /// </summary>
    public class TreeListDragDropManager : DevExpress.Xpf.Grid.DragDrop.TreeListDragDropManager
    {
        /// <summary>
        /// True when the drop copies rather than moves: the control key is held.
        /// </summary>
        public bool IsCopy => (Keyboard.Modifiers & ModifierKeys.Control) != 0;

        /// <summary>
        /// Raised when a drag starts, so the caption of the dragged rows can be set.
        /// </summary>
        public event EventHandler<CustomDraggingEventArgs> CustomDraggingInfo;

        /// <summary>
        /// When a row pressed for a drag becomes selected.
        /// </summary>
        public RowSelection Selection { get; set; }
    }
}
