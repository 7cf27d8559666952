using System.Windows;

namespace Jaldevo.Tramper.Extensions
{
    public static class MessageHelper
    {
        /// <summary>
        /// Asks <paramref name="question" /> over the window of <paramref name="owner" />; true for yes.
        /// </summary>
        public static bool ShowQuestion(DependencyObject owner, string question)
        {
            var window = Window.GetWindow(owner);
            var result = window == null
                ? MessageBox.Show(question, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : MessageBox.Show(window, question, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }
    }
}
