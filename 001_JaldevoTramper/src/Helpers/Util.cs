using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Helpers
{
    public static class Util
    {
        /// <summary>
        /// Places the window where the position tells (owner and location).
        /// </summary>
        public static void SetWindowPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
