using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a list of operation workbooks: the workbooks of the store.
    /// </summary>
    public class OperationWorkbookDetailListVM
    {
        public OperationWorkbookDetailViewData ViewData { get; } = new OperationWorkbookDetailViewData();

        /// <summary>
        /// Reads the list again: a row each operation workbook of the store, by name.
        /// </summary>
        public void Refresh()
        {
            ViewData.ViewList.Clear();
            var records = ServerStore.Records<OperationWorkbook>(WorkbookVM.StoreKind).List(orderBy: record => record.Value.WorkbookName ?? string.Empty);
            foreach (var record in records)
                ViewData.ViewList.Add(OperationWorkbookDetailViewItem.Create(record.Id, record.Value));
        }
    }
}
