using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// Finds and opens the balancing windows.
    /// </summary>
    public static class BalancingWindowHelper
    {
        public static BaseWindow FindOpenedWindow(int balancingId, bool isOpenedOnly) =>
            DialogExtension.FindBalancingWindow(balancingId, isOpenedOnly);

        /// <summary>
        /// Opens the window of the balancing through the portal and gives it; null when no portal is open.
        /// </summary>
        public static BaseWindow ShowWindow(Window topWindow, WindowPosition windowPosition, BalancingType balancingType, int balancingId)
        {
            var portal = topWindow as PortalWindow ?? PortalWindow.GetWindow();
            var window = portal?.CreateBalanceWindow(windowPosition, balancingType, balancingId);
            window?.Show();
            return window;
        }
    }
}
