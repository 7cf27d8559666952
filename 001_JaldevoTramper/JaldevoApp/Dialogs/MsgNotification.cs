using System.Windows;

namespace Jaldevo.App.Dialogs
{
    /// <summary>
    /// Asks or warns the user in a message box owned by the window of the element that asks.
    /// </summary>
    public static class MsgNotification
    {
        /// <summary>
        /// Whether the user answered Yes.
        /// </summary>
        public static bool Confirm(DependencyObject owner, string message)
        {
            var window = owner == null ? null : Window.GetWindow(owner);
            var result = window == null
                ? System.Windows.MessageBox.Show(message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : System.Windows.MessageBox.Show(window, message, window.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }

        public static void DisplayWarning(DependencyObject owner, string message) =>
            MessageDialog.Show(message, owner == null ? null : Window.GetWindow(owner), MessageDialogType.Warning);
    }
}
