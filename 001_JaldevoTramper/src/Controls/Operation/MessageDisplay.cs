using System.Windows;
using Jaldevo.Tramper.Extension;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Message boxes of the operation controls, shown over the window of the control.
    /// </summary>
    public static class MessageDisplay
    {
        public static bool YesNo(DependencyObject owner, string message) => owner.Confirm(message);

        public static void Warning(DependencyObject owner, string message) => ControlExtension.Warning(owner, message);

        /// <summary>
        /// Shows the message as a warning over the active window.
        /// </summary>
        public static void ShowAlert(string message) => MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
    }
}
