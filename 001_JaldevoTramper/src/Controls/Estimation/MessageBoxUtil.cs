using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The questions and warnings the estimation sheet controls show over their window.
    /// </summary>
    internal static class MessageBoxUtil
    {
        /// <summary>
        /// Asks the question with OK and Cancel; true when it is answered OK.
        /// </summary>
        internal static bool IsMessageBoxOkBtnClick(FrameworkElement owner, string message) =>
            Show(owner, message, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK;

        internal static void ShowWarning(FrameworkElement owner, string message) =>
            Show(owner, message, MessageBoxButton.OK, MessageBoxImage.Warning);

        private static MessageBoxResult Show(FrameworkElement owner, string message, MessageBoxButton button, MessageBoxImage image)
        {
            var window = owner == null ? null : Window.GetWindow(owner);
            return window != null
                ? MessageBox.Show(window, message ?? string.Empty, string.Empty, button, image)
                : MessageBox.Show(message ?? string.Empty, string.Empty, button, image);
        }
    }
}
