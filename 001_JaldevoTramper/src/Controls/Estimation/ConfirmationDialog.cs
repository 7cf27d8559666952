using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The yes/no question the estimation sheet controls ask, as the balancing controls ask it.
    /// </summary>
    public static class ConfirmationDialog
    {
        public static bool Show(FrameworkElement owner, string message) => Balancing.OperationExpense.ConfirmationDialog.Show(owner, message);

        public static bool Confirm(FrameworkElement owner, string message) => Show(owner, message);
    }
}
