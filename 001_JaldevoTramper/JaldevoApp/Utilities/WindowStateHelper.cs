using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.App.Utilities
{
    /// <summary>
    /// Places a window where its opener asks.
    /// </summary>
    public static class WindowStateHelper
    {
        public static void SetStartupLocationWithPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
