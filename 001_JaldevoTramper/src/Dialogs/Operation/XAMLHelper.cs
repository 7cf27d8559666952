using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// Places dialogs next to the elements they belong to.
    /// </summary>
    public static class XAMLHelper
    {
        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) of <paramref name="element" />, in the coordinates of <paramref name="window" />.
        /// </summary>
        public static Point GetRelativePoint(Window window, FrameworkElement element, double x, double y)
        {
            return element.TranslatePoint(new Point(x, y), window);
        }

        /// <summary>
        /// A position owned by <paramref name="window" /> at <paramref name="point" />, given in the window's coordinates.
        /// </summary>
        public static WindowPosition GetRelativePosition(Window window, Point point, WindowPositionType positionType)
        {
            return new WindowPosition(window, window.PointToScreen(point), positionType);
        }
    }
}
