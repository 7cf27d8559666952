using System.Windows;
using System.Windows.Media;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// Screen points of a window's controls, to place the windows it opens next to them.
    /// </summary>
    public static class ControlPointExtensions
    {
        public static WindowPosition CalcWindowPosition(this Window window, Point screenPoint, WindowPositionType positionType)
        {
            return new WindowPosition(window, screenPoint, positionType);
        }

        /// <summary>
        /// The bottom-left point of <paramref name="target" /> on the screen, or the top-left point
        /// of <paramref name="root" /> when the target is not a control.
        /// </summary>
        public static Point GetControlRelativePoint(this Window window, Visual root, object target, int rowIndex)
        {
            if (target is FrameworkElement element)
            {
                return element.PointToScreen(new Point(0, element.ActualHeight));
            }
            return root.PointToScreen(new Point(0, 0));
        }

        public static Point GetControlRelativePoint(this Window window, Visual root, object target, ExPoint point)
        {
            if (target is FrameworkElement element)
            {
                return element.PointToScreen(new Point(element.ActualWidth / 2, element.ActualHeight));
            }
            return root.PointToScreen(new Point(0, 0));
        }
    }
}
