using System.Windows;

namespace Jaldevo.App.Windows
{
    public static class WindowUtils
    {
        /// <summary>
        /// Places the window where the position says: over its owner, or at a point of the screen.
        /// </summary>
        public static void MoveCenterToPosition(WindowPosition windowPosition, Window window)
        {
            windowPosition?.SetWindow(window);
        }
    }
}
