using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.App
{
    /// <summary>
    /// The program's message boxes, shown over their owner with its title.
    /// </summary>
    public static class JaldevoMessageBox
    {
        public static void Information(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);

        /// <summary>
        /// Shows the message of a result that failed.
        /// </summary>
        public static void Warning(Window owner, Result result) =>
            System.Windows.MessageBox.Show(owner, result.ErrorMessage, owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }
}
