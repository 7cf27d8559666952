/*
 * Applies a stored position to a window; a null position leaves it unchanged.
 */
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Account
{
    public static class WindowPositionExtensions
    {
        public static void WindowRestorePosition(this Window window, WindowPosition windowPosition) => windowPosition?.SetWindow(window);
    }
}
