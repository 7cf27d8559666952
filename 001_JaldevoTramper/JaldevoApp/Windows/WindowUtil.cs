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
    }
}
