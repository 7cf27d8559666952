/*
 * Shows the users text in an information box with an OK button and an empty caption.
 */
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Shows who may use a folder.
    /// </summary>
    public static class AccessRightsDialog
    {
        public static void Show(FrameworkElement owner, string users)
        {
            // When owner sits in no window, the box opens unowned rather than over a window.
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(users, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(window, users, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
