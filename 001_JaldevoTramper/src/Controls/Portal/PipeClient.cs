/*
 * Shows and raises the windows opened from the portal lists, and finds an open contract window by
 * its id among the application's windows.
 */
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Windows.Contract;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Places, finds and raises the windows that the portal lists open.
    /// </summary>
    public static class PipeClient
    {
        public static WindowPosition GetWindowPosition(Window owner) => new WindowPosition(owner, WindowStartupLocation.CenterOwner);

        public static void ShowAndBringToTop(Window window)
        {
            window.Show();
            BringToTop(window, false);
        }

        /// <summary>
        /// The open window of the contract, or null.
        /// </summary>
        public static Window FindContractWindow(int contractId, bool includeHidden)
        {
            // Null when there is no running application; a hidden window matches only when
            // includeHidden is true, and the first match is returned.
            return Application.Current?.Windows.OfType<Window>()
                .FirstOrDefault(window => window is IContractWindow contractWindow && contractWindow.ContractId == contractId && (includeHidden || window.IsVisible));
        }

        public static void BringToTop(Window window, bool topmost)
        {
            // A minimized window is restored to normal before it is activated; other states are
            // kept.
            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }

            // Topmost is set on every call, so passing false clears an earlier topmost.
            window.Topmost = topmost;
            window.Activate();
        }
    }
}
