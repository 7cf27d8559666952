using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class DXEx
    {
        /// <summary>
        /// Asks a yes-or-no question; true when the user answers yes.
        /// </summary>
        public static bool ShowConfirm(string message)
        {
            return MessageBox.Show(message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
