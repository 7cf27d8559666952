/*
 * Asks the user to confirm a delete with a Yes/No question box whose text comes from the
 * QConfirmDelete resource.
 */
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class AppUtility
    {
        /// <summary>
        /// Asks whether to delete the selected items; true for yes.
        /// </summary>
        public static bool AskDelete()
        {
            // Without an application or a main window, the box opens unowned with an empty
            // caption; otherwise it opens over the main window and takes its title.
            var owner = Application.Current?.MainWindow;
            var text = ResourceLookup.Lookup("QConfirmDelete");
            var result = owner != null
                ? MessageBox.Show(owner, text, owner.Title, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : MessageBox.Show(text, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer but Yes gives false.
            return result == MessageBoxResult.Yes;
        }
    }
}
