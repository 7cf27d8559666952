using System.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Opens operation workbook windows for the windows that close.
    /// </summary>
    internal sealed class OperationManager
    {
        public static OperationManager Instance { get; } = new OperationManager();

        private OperationManager()
        {
        }

        /// <summary>
        /// Opens the workbook of the closed window again in a new window over the main window; a
        /// workbook never saved has no id and is not opened.
        /// </summary>
        public void OpenNewSheet(WorkbookVM workbookVM)
        {
            if (workbookVM.Workbook?.Id is int workbookId)
            {
                new WorkbookWindow(workbookId, Application.Current.MainWindow).Show();
            }
        }
    }
}
