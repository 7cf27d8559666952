using System.Windows;

namespace Jaldevo.App.ViewModel
{
    public static class PrismManager
    {
        /// <summary>
        /// Shows <paramref name="message" /> as an error over the window of <paramref name="owner" />.
        /// </summary>
        public static void ShowErrorBox(DependencyObject owner, string message)
        {
            var window = owner == null ? null : Window.GetWindow(owner);
            if (window == null)
                System.Windows.MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                System.Windows.MessageBox.Show(window, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
