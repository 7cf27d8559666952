using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    internal static class EventsManager
    {
        /// <summary>
        /// Places <paramref name="window" /> where <paramref name="windowPosition" /> says.
        /// </summary>
        public static void RegisterPositionChangedEvents(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
