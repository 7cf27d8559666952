/*
 * Asks a question over a window, passing the owner and message to the dialog in its own argument
 * order.
 */
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class MessageDialogs
    {
        public static bool ShowQuestion(string message, Window owner) => MessageDialog.ShowQuestion(owner, message);
    }
}
