using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Message boxes over a list's window; a message given by resource key with no text shows as itself.
    /// </summary>
    public static class MessageBoxExtensions
    {
        public static void ShowInformationMessageBox(this Control control, string message) =>
            Show(control, message, MessageBoxButton.OK, MessageBoxImage.Information);

        /// <summary>
        /// True when the user answers yes.
        /// </summary>
        public static bool ShowQuestionMessageBox(this Control control, string message) =>
            Show(control, message, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        public static void ShowWarningMessageBox(this Control control, IEnumerable<string> messages) =>
            Show(control, string.Join(Environment.NewLine, messages), MessageBoxButton.OK, MessageBoxImage.Warning);

        /// <summary>
        /// Shows the message with each named item's messages below it.
        /// </summary>
        public static void ShowWarningListMessageBox(this Control control, IEnumerable<(string Name, IReadOnlyList<string> Messages)> items, string message)
        {
            var lines = items.Select(item => string.Format("{0}: {1}", item.Name, string.Join(" ", item.Messages)));
            Show(control, string.Join(Environment.NewLine, new[] { ResourceLookup.Lookup(message) }.Concat(lines)), MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private static MessageBoxResult Show(Control control, string message, MessageBoxButton button, MessageBoxImage image)
        {
            var owner = Window.GetWindow(control);
            var text = ResourceLookup.Lookup(message);
            return owner != null
                ? MessageBox.Show(owner, text, owner.Title, button, image)
                : MessageBox.Show(text, string.Empty, button, image);
        }
    }
}
