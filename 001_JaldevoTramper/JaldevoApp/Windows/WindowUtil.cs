using System;
using System.Windows;

namespace Jaldevo.App.Windows
{
    public static class WindowUtil
    {
        /// <summary>
        /// Brings the window to the front, restoring it first when it is minimized.
        /// </summary>
        public static void Activate(Window window)
        {
            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }

            window.Activate();
        }

        /// <summary>
        /// Places the window as the position says, over the middle of its owner when it has one.
        /// </summary>
        public static void ApplyWindowPositionAndCenterParent(WindowPosition windowPosition, Window window)
        {
            windowPosition?.SetWindow(window);
            if (window.Owner != null)
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
        }

        /// <summary>
        /// Closes the window.
        /// </summary>
        public static void ForceClose(Window window) => window.Close();

        /// <summary>
        /// Shows the window as a dialog and runs <paramref name="onOk" /> when it closes with OK.
        /// </summary>
        public static bool? OpenWindow(Window window, Action onOk = null)
        {
            var result = window.ShowDialog();
            if (result == true)
            {
                onOk?.Invoke();
            }

            return result;
        }

        /// <summary>
        /// The screen point of a point given in the element's coordinates.
        /// </summary>
        public static Point GetScreenPoint(Window window, UIElement element, double x, double y)
        {
            return element.PointToScreen(new Point(x, y));
        }


        /// <summary>
        /// Makes the window that shows a vessel, over an owner, from the vessel's key; the program
        /// sets it, as this library has no vessel window of its own.
        /// </summary>
        public static Func<Window, int, Window> VesselViewWindowFactory { get; set; }

        public static Window CreateVesselViewWindow(Window owner, int vesselKey) => VesselViewWindowFactory?.Invoke(owner, vesselKey);
    }
}
