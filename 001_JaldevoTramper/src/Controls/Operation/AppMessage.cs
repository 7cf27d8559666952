using System.Windows;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Extension;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Message boxes of the operation controls, shown over the window of the control.
    /// </summary>
    public static class AppMessage
    {
        public static bool ShowQuestion(DependencyObject owner, string message) => owner.Confirm(message);

        public static void ShowError(DependencyObject owner, Result result)
        {
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(result.ErrorMessage, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                result.ShowErrorMessage(window);
        }
    }
}
