/*
 * Shows an information box over a window, using the window's title or an empty caption.
 */
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ReloadNotifier
    {
        internal static void Notify(Window owner, string message) =>
            MessageBox.Show(owner, message, owner?.Title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
