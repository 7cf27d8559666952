/*
 * Shows an information message box with only an OK button. One overload is owned by a window and
 * uses that window's Title as the caption, so the owner must not be null. The other is unowned and
 * takes an explicit caption.
 */
using System.Windows;

namespace Jaldevo.Tramper.Services.MessageBox
{
    public class MessageService
    {
        public void ShowInfo(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);

        public void ShowInfo(string caption, string message) =>
            System.Windows.MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
