using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Bunker
{
    internal static class NotificationProvider
    {
        /// <summary>
        /// Tells the user, over <paramref name="window" />, of the error named by <paramref name="messageKey" />.
        /// </summary>
        public static void ShowErrorAlert(Window window, string messageKey)
        {
            if (window is BaseWindow baseWindow)
            {
                baseWindow.ShowErrorMessage(messageKey);
            }
            else
            {
                System.Windows.MessageBox.Show(window, messageKey);
            }
        }
    }
}
