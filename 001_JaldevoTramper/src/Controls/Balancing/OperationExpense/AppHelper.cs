/*
 * Shows an exception's message in an error box, owned by the element's window when it has one, and
 * asks yes-or-no questions through ShowYesNoDialog.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public static class AppHelper
    {
        public static void ShowException(FrameworkElement owner, Exception exception)
        {
            var window = Window.GetWindow(owner);
            // An element that is in no window gets an error box with no owner.
            if (window != null)
                MessageBox.Show(window, exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show(exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static bool Confirm(FrameworkElement owner, string message) => owner.ShowYesNoDialog(message);
    }
}
