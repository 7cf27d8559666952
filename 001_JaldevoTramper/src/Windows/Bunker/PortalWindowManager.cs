/*
 * Opens a bunker window centred on the application's main window. The flag chooses the blended or
 * the single bunker window, and the nullable id is passed on as given. Instance holds one shared
 * manager.
 */
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// Opens the bunker windows as the portal opens them.
    /// </summary>
    public class PortalWindowManager
    {
        public static PortalWindowManager Instance { get; } = new PortalWindowManager();

        public void OpenBunkerWindow(int? bunkerId, bool isBlended)
        {
            // Application.Current must be set. The position is built anew on each call, so each
            // window centres on whatever the main window is at that moment.
            var windowPosition = new WindowPosition(Application.Current.MainWindow, WindowStartupLocation.CenterOwner);
            if (isBlended)
            {
                BlendedBunkerWindow.Create(bunkerId, windowPosition).Show();
            }
            else
            {
                SingleBunkerWindow.Create(bunkerId, windowPosition).Show();
            }
        }
    }
}
