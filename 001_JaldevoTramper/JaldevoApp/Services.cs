using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.App
{
    /// <summary>
    /// Services the application's windows share.
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// Gives <paramref name="window" /> the owner and location of <paramref name="windowPosition" />, when there is one.
        /// </summary>
        public static void ApplyWindowPosition(WindowPosition windowPosition, Window window)
        {
            windowPosition?.SetWindow(window);
        }

        public static WindowManager WindowManager { get; } = new WindowManager();
    }
}
