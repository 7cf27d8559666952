using System.Windows;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class ResourceMessageBox
    {
        /// <summary>
        /// Shows the message of a resource key to the user, over the window of <paramref name="owner" />.
        /// </summary>
        public static void ShowMessage(DependencyObject owner, string key)
        {
            var text = LocalizationHelper.GetString(key);
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(text);
            else
                MessageBox.Show(window, text);
        }
    }
}
