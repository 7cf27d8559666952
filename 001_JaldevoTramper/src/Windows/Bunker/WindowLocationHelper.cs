using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    internal static class WindowLocationHelper
    {
        /// <summary>
        /// Places <paramref name="window" /> where <paramref name="windowPosition" /> says.
        /// </summary>
        public static void Set(WindowPosition windowPosition, Window window) => WindowPosition.Set(windowPosition, window);
    }
}
