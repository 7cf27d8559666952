using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Reads operation workbooks through <see cref="WorkbookVM.Open" />, as <see cref="SheetManager" /> does.
    /// </summary>
    public class OperationWorkbookRepository : IOperationWorkbookRepository
    {
        public string FindWorkbookNameById(int workbookId) =>
            WorkbookVM.Open(workbookId, WorkbookOpenType.FromDatabase).Workbook?.Name;
    }
}
