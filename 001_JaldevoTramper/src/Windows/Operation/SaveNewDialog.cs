using System.Collections.Generic;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Asks for the file an operation workbook is saved under as a new one.
    /// </summary>
    internal static class SaveNewDialog
    {
        /// <summary>
        /// The name chosen at the last confirmed dialog.
        /// </summary>
        public static string WorkbookName { get; private set; }

        /// <summary>
        /// The folder chosen at the last confirmed dialog.
        /// </summary>
        public static int? FolderId { get; private set; }

        /// <summary>
        /// Shows the save dialog with the name proposed, over the active window; keeps the name
        /// and folder chosen when it is confirmed.
        /// </summary>
        public static bool? ShowDialog(string workbookName, IEnumerable<ISheetVM> sheets, WindowStartupLocation startupLocation)
        {
            var owner = Application.Current.Windows.Count > 0 ? GetActiveWindow() : null;
            var window = new SaveNewAsFileWindow(workbookName, null, new WindowPosition(owner, startupLocation));
            var result = window.ShowDialog();

            if (result == true)
            {
                WorkbookName = window.WorkbookName;
                FolderId = window.FolderId;
            }

            return result;
        }

        private static Window GetActiveWindow()
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (window.IsActive)
                    return window;
            }

            return Application.Current.MainWindow;
        }
    }
}
