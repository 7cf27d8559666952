using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Admin
{
    /// <summary>
    /// Messages of the admin controls, given by resource key; a key with no text shows as itself.
    /// </summary>
    public static class AdminMessageExtensions
    {
        public static MessageBoxResult ShowMessageBox(this UserControl control, string key, params object[] args) =>
            Show(control, string.Format(ResourceLookup.Lookup(key), args), MessageBoxButton.YesNo, MessageBoxImage.Question);

        /// <summary>
        /// True when the user confirms with OK.
        /// </summary>
        public static bool ShowMessage(this UserControl control, string key) =>
            Show(control, ResourceLookup.Lookup(key), MessageBoxButton.OKCancel, MessageBoxImage.Information) == MessageBoxResult.OK;

        /// <summary>
        /// Leaves <paramref name="result" /> on the window that holds the control, for the window to read.
        /// </summary>
        public static void SetParentControlResult(this UserControl control, string result)
        {
            var window = Window.GetWindow(control);
            if (window != null)
                window.Tag = result;
        }

        private static MessageBoxResult Show(UserControl control, string text, MessageBoxButton button, MessageBoxImage image)
        {
            var window = Window.GetWindow(control);
            return window == null
                ? System.Windows.MessageBox.Show(text, string.Empty, button, image)
                : System.Windows.MessageBox.Show(window, text, window.Title, button, image);
        }
    }
}
