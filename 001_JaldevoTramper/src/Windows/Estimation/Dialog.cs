using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Message boxes the estimation workbook shows over its window.
    /// </summary>
    internal static class Dialog
    {
        public static void WarningBox(Window owner, string message) =>
            MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }
}
