using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// Short notices over a balancing window.
    /// </summary>
    public static class Message
    {
        /// <summary>
        /// Shows the notice over the window as a warning.
        /// </summary>
        public static void TemporaryAlert(Window owner, string message) => MessageDialog.Show(message, owner, MessageDialogType.Warning);
    }
}
