using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class EventsManager
    {
        /// <summary>
        /// Places the window where the position tells (owner and location).
        /// </summary>
        public static void RegisterPositionChangedEvents(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
