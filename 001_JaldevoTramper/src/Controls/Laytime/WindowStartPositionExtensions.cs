using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Where the laytime control's dialogs open over its window.
    /// </summary>
    public static class WindowStartPositionExtensions
    {
        /// <summary>
        /// At <paramref name="offset" /> from the top left of <paramref name="target" />.
        /// </summary>
        public static WindowPosition StartPosition(this Window window, WindowPositionType positionType, FrameworkElement target, Point offset) =>
            new WindowPosition(window, target.PointToScreen(offset), positionType);

        public static WindowPosition StartPosition(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        /// <summary>
        /// At (<paramref name="x" />, <paramref name="y" />) from the top left of <paramref name="target" />.
        /// </summary>
        public static PositionWindow SetWindowPosition(this Window window, FrameworkElement target, double x, double y) =>
            new PositionWindow(window, target.PointToScreen(new Point(x, y)));
    }
}
