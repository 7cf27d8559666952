using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The yes/no question the operation sheet controls ask, as the balancing controls ask it.
    /// </summary>
    public static class ConfirmationDialog
    {
        public static bool Show(FrameworkElement owner, string message) => Balancing.OperationExpense.ConfirmationDialog.Show(owner, message);
    }
}
