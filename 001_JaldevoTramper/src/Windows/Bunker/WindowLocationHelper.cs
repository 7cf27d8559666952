using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class WindowLocationHelper
    {
        /// <summary>
        /// Places the window where the position tells (owner and location).
        /// </summary>
        public static void Set(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
