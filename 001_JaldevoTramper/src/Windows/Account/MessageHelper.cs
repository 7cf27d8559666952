/*
 * Shows an information box with an OK button over the owner and uses the owner's title as its
 * caption, so owner must not be null.
 */
using System.Windows;

namespace Jaldevo.Tramper.Helpers
{
    public static class MessageHelper
    {
        public static void ShowInfo(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
