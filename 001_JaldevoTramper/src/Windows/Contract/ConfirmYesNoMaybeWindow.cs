using System.Windows;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Asks a question with Yes, No and Cancel.
    /// </summary>
    public static class ConfirmYesNoMaybeWindow
    {
        /// <returns>"Yes", "No" or "Cancel", the button chosen</returns>
        public static string ShowDialog(Window owner, string message, string title) =>
            MessageBox.Show(owner, message, title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question).ToString();
    }
}
