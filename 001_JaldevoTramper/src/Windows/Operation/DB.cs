using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Where the record windows open their child windows.
    /// </summary>
    public static class DB
    {
        /// <summary>
        /// Opens owned by <paramref name="owner" />, at <paramref name="left" /> on the screen and at
        /// <paramref name="heightRatio" /> of the owner's height.
        /// </summary>
        public static WindowPosition WindowPositionWhenChildWindow(Window owner, double left, double heightRatio) =>
            new WindowPosition(owner, new Point(left, owner.Top + owner.ActualHeight * heightRatio), WindowPositionType.Manual);
    }
}
