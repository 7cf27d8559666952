using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowPositionHelper
    {
        public static void SetTramperWPFWindowPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Places the window where the position tells (owner and location).
        /// </summary>
        public static void AddPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// The place of a window owned by <paramref name="parent" />.
        /// </summary>
        public static WindowPosition GetWindowPositionFromParent(Window parent, WindowStartupLocation startupLocation) => new WindowPosition(parent, startupLocation);

        public static void Apply(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
