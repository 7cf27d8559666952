using System;
using System.Windows;

namespace Jaldevo.Extension.Helper.Wpf
{
    public static class ControlHelper
    {
        /// <summary>
        /// Gives the keyboard focus to the element.
        /// </summary>
        public static bool SetFocus(this UIElement element)
        {
            return element.Focus();
        }

        /// <summary>
        /// Shows the message of <paramref name="exception" /> as an error, over the window of <paramref name="owner" />.
        /// </summary>
        public static void ShowErrorMessage(this DependencyObject owner, Exception exception)
        {
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show(window, exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
