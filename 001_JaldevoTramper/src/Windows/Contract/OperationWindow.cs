using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Finds the open window of an operation workbook.
    /// </summary>
    public static class OperationWindow
    {
        /// <summary>
        /// The open window of the operation; null when none is open.
        /// </summary>
        public static WorkbookWindow Find(int? operationId) =>
            Application.Current?.Windows.OfType<WorkbookWindow>().FirstOrDefault(window => window.WorkbookId == operationId);

        public static WorkbookWindow FindOpened(int? operationId) => Find(operationId);
    }
}
