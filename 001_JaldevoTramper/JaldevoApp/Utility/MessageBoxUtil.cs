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
    }
}
