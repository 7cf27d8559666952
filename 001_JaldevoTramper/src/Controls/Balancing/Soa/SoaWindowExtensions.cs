using System;
using System.Windows;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The window helpers the statement detail controls call on their window.
    /// </summary>
    public static class SoaWindowExtensions
    {
        public static WindowPosition GetPosition(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        public static WindowPosition GetPosition(this Window window, Point screenPoint, WindowPositionType positionType) => new WindowPosition(window, screenPoint, positionType);

        public static WindowPosition GetChildWindowPosition(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        public static WindowPosition CenterWindow(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        /// <summary>
        /// Runs <paramref name="action" /> while the window waits and returns what it makes.
        /// </summary>
        public static T ShowWaiting<T>(this Window window, Func<T> action) => action();

        public static void ShowWaiting(this Window window, Action action) => action();

        /// <summary>
        /// Shows the message of <paramref name="keyMessage" /> as a warning over the window.
        /// </summary>
        public static void Alert(this Window window, string keyMessage) => MessageDialog.Show(keyMessage, window, MessageDialogType.Warning);

        /// <summary>
        /// Closes the window; its own closing handler asks what it needs.
        /// </summary>
        public static void ConfirmClose(this Window window, object sender) => window.Close();

        /// <summary>
        /// Shows the window as a dialog.
        /// </summary>
        public static void ShowWaiting<T>(this T window) where T : Window => window.ShowDialog();

        public static MessageBoxResult ShowWarningCustomDialog(this Window window, string message) => MessageDialog.Show(message, window, MessageDialogType.Warning);

        public static MessageBoxResult ShowErrorCustomDialog(this Window window, string message) => MessageDialog.Show(message, window, MessageDialogType.Error);

        /// <summary>
        /// Asks the question over the window; true for yes.
        /// </summary>
        public static bool ShowSelectCustomDialog(this Window window, string format, params object[] args) =>
            BaseWindow.ShowQuestion(window, args.Length == 0 ? format : string.Format(format, args));

        /// <summary>
        /// Asks whether to save before closing: "Save & Close" for yes, <paramref name="closeText" /> for no, null when dismissed.
        /// </summary>
        public static string ShowCustomDialog(this Window window, string message, string closeText)
        {
            var result = System.Windows.MessageBox.Show(window, message, window.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes ? "Save & Close" : result == MessageBoxResult.No ? closeText : null;
        }
    }
}
