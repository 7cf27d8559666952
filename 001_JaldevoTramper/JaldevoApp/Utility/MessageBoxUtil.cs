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

        public static void Alert(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        /// <summary>
        /// Asks <paramref name="message" /> under <paramref name="title" />; true for Yes.
        /// </summary>
        public static bool Confirm(Window owner, string title, string message) =>
            System.Windows.MessageBox.Show(owner, message, title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
    }
}
