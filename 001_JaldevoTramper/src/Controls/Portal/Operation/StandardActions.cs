using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    public static class StandardActions
    {
        /// <summary>
        /// Shows the message as an error over the element's window.
        /// </summary>
        public static void ShowDialogErr(FrameworkElement element, string message)
        {
            System.Windows.MessageBox.Show(Window.GetWindow(element), message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
