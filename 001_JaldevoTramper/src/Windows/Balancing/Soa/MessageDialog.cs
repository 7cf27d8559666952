using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// The warnings the hire statement window shows.
    /// </summary>
    public static class MessageDialog
    {
        /// <summary>
        /// Shows the warning; <paramref name="afterCloseAction" /> runs once it is closed.
        /// </summary>
        public static MessageBoxResult ShowWarningDialog(string message, string title = null, Action afterCloseAction = null)
        {
            var result = System.Windows.MessageBox.Show(message, title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            afterCloseAction?.Invoke();
            return result;
        }
    }
}
