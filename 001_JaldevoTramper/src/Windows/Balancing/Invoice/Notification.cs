using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// Tells the user of something that happened to an open invoice; choosing OK runs
    /// <c>onClick</c>, as clicking the notification does.
    /// </summary>
    public static class Notification
    {
        public static void Show(string message, string title, Action onClick)
        {
            if (MessageBox.Show(message, title ?? string.Empty, MessageBoxButton.OKCancel, MessageBoxImage.Information) == MessageBoxResult.OK)
            {
                onClick?.Invoke();
            }
        }
    }
}
