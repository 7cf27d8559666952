/*
 * Asks the owner's window a yes/no question and returns true when the user answers yes.
 */
using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public static class ConfirmationDialog
    {
        public static bool Show(FrameworkElement owner, string message) => owner.ShowYesNoDialog(message);
    }
}
