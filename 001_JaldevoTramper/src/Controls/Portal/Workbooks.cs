using System.Windows;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Handlers
{
    /// <summary>
    /// The operation workbooks' editor windows.
    /// </summary>
    public static class Workbooks
    {
        /// <summary>
        /// The open editor of the workbook, or null when there is none.
        /// </summary>
        public static WorkbookWindow FindOpenedEditor(int workbookId) =>
            WorkbookWindow.GetOpenedWorkbook(workbookId);

        /// <summary>
        /// Opens the workbook's editor, or brings it forward when it is open.
        /// </summary>
        public static WorkbookWindow OpenWorkbookEditor(int workbookId, Window pivotWindow) =>
            WorkbookWindow.OpenWorkbook(workbookId, pivotWindow);
    }
}
