using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Message boxes over the window of a portal list.
    /// </summary>
    public static class MessageBoxHelper
    {
        public static void ShowWarningMessage(Control control, string message) =>
            Show(control, message, MessageBoxButton.OK, MessageBoxImage.Warning);

        /// <summary>
        /// True when the user answers yes.
        /// </summary>
        public static bool ShowConfirmMessage(Control control, string message) =>
            Show(control, message, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        private static MessageBoxResult Show(Control control, string message, MessageBoxButton button, MessageBoxImage image)
        {
            var owner = Window.GetWindow(control);
            return owner != null
                ? System.Windows.MessageBox.Show(owner, message, owner.Title, button, image)
                : System.Windows.MessageBox.Show(message, string.Empty, button, image);
        }
    }
}
