using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class WindowDialogExtensions
    {
        /// <summary>
        /// Shows the window as a dialog and gives its result.
        /// </summary>
        internal static bool? DialogIsOk(this Window window) => window.ShowDialog();
    }
}
