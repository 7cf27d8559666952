using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Windows
{
    public static class WindowExtensions
    {
        /// <summary>
        /// Gives the keyboard focus to <paramref name="element" /> of the window.
        /// </summary>
        public static void SetFocus(this Window window, IInputElement element)
        {
            element?.Focus();
        }

        /// <summary>
        /// Moves the keyboard focus of the window on to the next element.
        /// </summary>
        public static void MoveFocus(this Window window)
        {
            (Keyboard.FocusedElement as UIElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) of <paramref name="element" />, in the window's coordinates.
        /// </summary>
        public static Point GetRelativePoint(this Window window, UIElement element, double x, double y)
        {
            return element.TranslatePoint(new Point(x, y), window);
        }

        /// <summary>
        /// A position at <paramref name="point" /> of the window, given in the window's coordinates.
        /// </summary>
        public static WindowPosition LocateWindow(this Window window, Point point, WindowPositionType positionType)
        {
            return new WindowPosition(window, window.PointToScreen(point), positionType);
        }
    }
}
