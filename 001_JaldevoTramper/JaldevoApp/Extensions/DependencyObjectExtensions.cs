using System.Windows;
using System.Windows.Media;

namespace Jaldevo.App.Extensions
{
    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// The nearest element up the visual tree that is a <typeparamref name="T" />, or whose data
        /// context is one; null when there is none.
        /// </summary>
        public static T FindParent<T>(this DependencyObject element) where T : class
        {
            var parent = element == null ? null : VisualTreeHelper.GetParent(element);
            while (parent != null)
            {
                if (parent is T found)
                    return found;
                if (parent is FrameworkElement frameworkElement && frameworkElement.DataContext is T context)
                    return context;
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }

        /// <summary>
        /// Shows an error message over the window of <paramref name="owner" />.
        /// </summary>
        public static void ShowErrorDialog(this DependencyObject owner, string message)
        {
            var window = Window.GetWindow(owner);
            if (window == null)
                System.Windows.MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                System.Windows.MessageBox.Show(window, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
