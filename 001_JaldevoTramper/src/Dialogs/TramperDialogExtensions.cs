using System.Windows;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Dialogs
{
    public static class TramperDialogExtensions
    {
        /// <summary>
        /// Asks a yes/no question over the element's window; the text is formatted with the arguments.
        /// </summary>
        public static TramperDialog Dialog(this FrameworkElement element, string title, string text, object[] args)
        {
            var owner = Window.GetWindow(element);
            string message = string.Format(text, args);
            var result = owner != null
                ? System.Windows.MessageBox.Show(owner, message, title, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : System.Windows.MessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return new TramperDialog(result);
        }

        public static void ShowMessage(this FrameworkElement element, string message)
        {
            MessageDialogService.Show(message, Window.GetWindow(element), MessageDialogType.Information);
        }

        /// <summary>
        /// Shows the error of a result that did not succeed.
        /// </summary>
        public static void ShowMessage<T>(this FrameworkElement element, Result<T> result)
        {
            if (!result.IsSuccess)
            {
                element.ShowMessage(result.ErrorMessage);
            }
        }
    }
}
