using System.Windows;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// Opens a window with no owner, so that it stays open on its own, at the top-left corner of
    /// the window it opens from.
    /// </summary>
    public class OwnerlessWindowPosition : WindowPosition
    {
        public OwnerlessWindowPosition(Window pivotWindow)
            : base(null, pivotWindow != null ? new Point(pivotWindow.Left, pivotWindow.Top) : new Point(), WindowPositionType.LeftTop)
        {
            PivotWindow = pivotWindow;
        }

        /// <summary>
        /// The window the new one opens from.
        /// </summary>
        public Window PivotWindow { get; }

        public static OwnerlessWindowPosition Create(Window pivotWindow) => new OwnerlessWindowPosition(pivotWindow);
    }
}
