/*
 * Shows information and yes-no dialogs over a window through MessageDialog.
 */
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The message and confirmation boxes of the operation workbook window.
    /// </summary>
    public static class MessageBoxX
    {
        public static void Show(Window owner, string message)
        {
            MessageDialog.Show(message, owner, MessageDialogType.Information);
        }

        /// <summary>
        /// Returns true only when the user answers Yes; No or closing gives false.
        /// </summary>
        public static bool Confirm(Window owner, string message)
        {
            return MessageDialog.Show(message, owner, MessageDialogType.Question) == MessageBoxResult.Yes;
        }

        public static void Show(MessageBoxIcon icon, string message, Window owner)
        {
            MessageDialog.Show(message, owner, MessageDialogType.Information);
        }
    }
}
