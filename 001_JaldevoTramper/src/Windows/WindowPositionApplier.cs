/*
 * Applies a WindowPosition to a WPF window; a null position leaves the window as it is.
 */
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowPositionApplier
    {
        public static void Apply(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
