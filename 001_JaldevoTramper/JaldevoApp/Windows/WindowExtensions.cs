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

        /// <summary>
        /// Gives <paramref name="window" /> the owner <paramref name="owner" />, leaving its startup location as it is.
        /// </summary>
        public static void SetOwnerKeepingPosition(this Window window, Window owner)
        {
            if (owner != null && owner != window)
            {
                window.Owner = owner;
            }
        }

        /// <summary>
        /// A position owned by <paramref name="window" /> at <paramref name="startupLocation" />.
        /// </summary>
        public static WindowPosition TopCenter(this Window window, WindowStartupLocation startupLocation)
        {
            return new WindowPosition(window, startupLocation);
        }

        /// <summary>
        /// A position at the top centre of <paramref name="window" />, <paramref name="offset" /> below its top.
        /// </summary>
        public static WindowPosition TopCenter(this Window window, WindowPositionType positionType, double offset)
        {
            return new WindowPosition(window, new Point(window.Left + window.ActualWidth / 2, window.Top + offset), positionType);
        }

        /// <summary>
        /// A position owned by <paramref name="window" /> at the screen point <paramref name="point" />.
        /// </summary>
        public static WindowPosition GetWindowPositionFromElement(this Window window, Point point, WindowPositionType positionType)
        {
            return new WindowPosition(window, point, positionType);
        }

        /// <summary>
        /// Brings the window forward, restoring it when minimized; <paramref name="isForce" /> also lifts it over other applications' windows.
        /// </summary>
        public static void ActivateWindow(this Window window, bool isForce)
        {
            if (window.WindowState == WindowState.Minimized)
                window.WindowState = WindowState.Normal;

            window.Activate();
            if (isForce)
            {
                window.Topmost = true;
                window.Topmost = false;
            }
        }

        /// <summary>
        /// A position for a window that opens from this one without being owned by it.
        /// </summary>
        public static OwnerlessWindowPosition GetOwnerlessWindowPosition(this Window window) => new OwnerlessWindowPosition(window);

        /// <summary>
        /// A position owned by the window at <paramref name="startupLocation" />.
        /// </summary>
        public static WindowPosition OwnedBy(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) of <paramref name="visual" />, in the window's coordinates.
        /// </summary>
        public static Point GetRelativePoint(this Window window, System.Windows.Media.Visual visual, double x, double y)
        {
            return visual.TransformToVisual(window).Transform(new Point(x, y));
        }

        /// <summary>
        /// Tab and Enter move the focus on from <paramref name="sender" />, Shift+Tab moves it back;
        /// the key is then handled.
        /// </summary>
        public static void SetNextFocus(this Window window, object sender, KeyEventArgs e)
        {
            if (!(sender is UIElement element) || (e.Key != Key.Tab && e.Key != Key.Enter))
                return;

            var direction = e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift ? FocusNavigationDirection.Previous : FocusNavigationDirection.Next;
            element.MoveFocus(new TraversalRequest(direction));
            e.Handled = true;
        }

        /// <summary>
        /// Places the window where the position tells (owner and location).
        /// </summary>
        public static void SetPosition(this Window window, WindowPosition position) => position?.SetWindow(window);
    }
}
