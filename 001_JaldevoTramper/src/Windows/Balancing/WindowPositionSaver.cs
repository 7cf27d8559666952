using Jaldevo.App.Windows;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// Places a window at the position it is opened with.
    /// </summary>
    public static class WindowPositionSaver
    {
        public static void SetSaver(Window window, WindowPosition windowPosition)
        {
            windowPosition?.SetWindow(window);
        }
    }
}
