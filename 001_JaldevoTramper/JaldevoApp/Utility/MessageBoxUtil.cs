using System.Windows;

namespace Jaldevo.App.Utility
{
    public static class MessageBoxUtil
    {
        public static void Information(DependencyObject owner, string message)
        {
            var window = owner as Window ?? Window.GetWindow(owner);
            if (window != null)
            {
                System.Windows.MessageBox.Show(window, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                System.Windows.MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Shows an error that a control caught; <paramref name="log" /> is the log of the control,
        /// which records it elsewhere.
        /// </summary>
        public static void FindLogCategoryAndShow(object log, System.Exception exception) =>
            System.Windows.MessageBox.Show(exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
    }
}
