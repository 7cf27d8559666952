using System.Windows;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Extension
{
    public static class ControlExtension
    {
        /// <summary>
        /// Asks the user to confirm <paramref name="message" />, over the window of <paramref name="owner" />; true for yes.
        /// </summary>
        public static bool Confirm(this DependencyObject owner, string message)
        {
            var window = Window.GetWindow(owner);
            var result = window == null
                ? MessageBox.Show(message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : MessageBox.Show(window, message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Shows a warning over the window of <paramref name="owner" />.
        /// </summary>
        public static void Warning(this DependencyObject owner, string message)
        {
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            else
                MessageBox.Show(window, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Makes <paramref name="row" /> the grid's current row.
        /// </summary>
        public static void FocusOnRow(this GridControl grid, object row)
        {
            grid.CurrentItem = row;
        }
    }
}
