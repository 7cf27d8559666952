/*
 * Applies a WindowPosition to a window. A null position leaves the window unchanged.
 */
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Manager
{
    public static class WindowPositionManager
    {
        public static void SetWindowPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
