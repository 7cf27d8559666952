using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The questions and notices the estimation workbook asks and shows over its window.
    /// </summary>
    internal static class MessageWindow
    {
        /// <summary>
        /// Asks the question; true when it is answered yes.
        /// </summary>
        internal static bool Show(Window owner, string message) =>
            MessageBox.Show(owner, message, owner.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        internal static bool ShowConfirm(Window owner, string format, params object[] args) => Show(owner, string.Format(format, args));

        internal static void ShowInformation(Window owner, string message) =>
            MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
