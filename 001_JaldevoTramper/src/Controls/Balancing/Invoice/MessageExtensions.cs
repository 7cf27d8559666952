/*
 * Control extensions that show warning, confirmation and error boxes. Error boxes are owned by the
 * control's window and use its title when the control has a window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public static class MessageExtensions
    {
        /// <summary>
        /// Warnings and confirmations go through MessageBoxHelper; only error boxes are built here.
        /// </summary>
        public static void ShowWarningMessage(this Control control, string message) => MessageBoxHelper.ShowWarningMessage(control, message);

        public static bool ShowConfirmMessage(this Control control, string message) => MessageBoxHelper.ShowConfirmMessage(control, message);

        public static void ShowErrorMessage(this Control control, string message) => ShowError(control, message);

        /// <summary>
        /// <paramref name="title" />, then one line per item: its name and its error.
        /// </summary>
        public static void ShowErrorMessage(this Control control, List<(string, string)> messages, string title) =>
            ShowError(control, string.Join("\n", new[] { title }.Concat(messages.Select(item => item.Item1 + " : " + item.Item2))));

        private static void ShowError(Control control, string message)
        {
            var owner = Window.GetWindow(control);
            // Without a window the box has no owner and an empty caption.
            if (owner != null)
                MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
