using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Messages that a portal list shows over its window.
    /// </summary>
    public static class ControlMessageExtensions
    {
        public static void ShowWarning(this FrameworkElement element, string message) =>
            Show(element, message, MessageBoxImage.Warning);

        public static void ShowException(this FrameworkElement element, string message) =>
            Show(element, message, MessageBoxImage.Error);

        /// <summary>
        /// Asks <paramref name="question" /> over the element's window; true for yes.
        /// </summary>
        public static bool Confirm(this FrameworkElement element, string question) =>
            Jaldevo.Tramper.Extensions.MessageHelper.ShowQuestion(element, question);

        public static void Notify(this FrameworkElement element, string message) =>
            Show(element, message, MessageBoxImage.Information);

        private static void Show(FrameworkElement element, string message, MessageBoxImage image)
        {
            var window = Window.GetWindow(element);
            if (window == null)
                MessageBox.Show(message, string.Empty, MessageBoxButton.OK, image);
            else
                MessageBox.Show(window, message, string.Empty, MessageBoxButton.OK, image);
        }
    }
}
