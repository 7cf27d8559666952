/*
 * Shows an exception's message in an error box with an OK button and an empty title.
 */
using System;
using System.Windows;

namespace Jaldevo.App
{
    public static class MessageBox
    {
        /// <summary>
        /// No owner window is passed, so the box is not tied to any window.
        /// </summary>
        public static void ShowError(Exception exception) =>
            System.Windows.MessageBox.Show(exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
    }
}
