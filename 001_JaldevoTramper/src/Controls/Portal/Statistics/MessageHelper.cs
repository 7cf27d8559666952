using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Messages the statistics charts show; a message key is looked up in the application's
    /// resources and shown as it is when there is none.
    /// </summary>
    public static class MessageHelper
    {
        public static void ShowInformation(DependencyObject owner, string key)
        {
            var window = Window.GetWindow(owner);
            string text = ResourceLookup.Lookup(key);
            if (window != null)
            {
                System.Windows.MessageBox.Show(window, text, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                System.Windows.MessageBox.Show(text, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
