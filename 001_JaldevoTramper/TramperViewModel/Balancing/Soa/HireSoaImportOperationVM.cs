using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of the window that takes off-hire entries or owner expenses of an operation into a hire
    /// statement invoice.
    /// </summary>
    public class HireSoaImportOperationVM
    {
        /// <summary>
        /// The operations to choose from.
        /// </summary>
        public OperationWorkbookDetailListVM workbookListControlVM { get; } = new OperationWorkbookDetailListVM();

        /// <summary>
        /// The entries of the chosen operation.
        /// </summary>
        public HireSoaImportListVM importListVM { get; } = new HireSoaImportListVM();

        public HireSoaImportMode ImportMode { get; private set; }

        public HireSoaInvoice Invoice { get; private set; }

        public VesselData Vessel => Invoice?.Vessel;

        /// <summary>
        /// The statement the invoice belongs to.
        /// </summary>
        public HireSoaVM hireStatementVM { get; set; }

        /// <summary>
        /// The sheet of the chosen operation (a voyage or a time charter); null while none is chosen.
        /// </summary>
        public OperationSheetVM voyageVM { get; set; }

        /// <summary>
        /// The operation chosen in the list.
        /// </summary>
        public OperationWorkbookInfo SelectedWorkbook { get; private set; }

        public void Load(HireSoaInvoice data, HireSoaImportMode importMode)
        {
            Invoice = data;
            ImportMode = importMode;
        }

        /// <summary>
        /// Takes the operation chosen in the list; the entries of the one chosen before are dropped.
        /// </summary>
        /// <summary>
        /// Lists what the chosen operation holds: the off-hires of its sheets, and the payable lines
        /// of its stored operation expense, by port, as owner expenses.
        /// </summary>
        public void OnWorkbookSelectedItemChanged(OperationWorkbookDetailViewItem item)
        {
            SelectedWorkbook = item?.Workbook;
            importListVM.OffHireItems.Clear();
            importListVM.OwnerExpenseItems.Clear();
            if (SelectedWorkbook?.OperationWorkbookId is not int workbookId)
                return;

            var workbook = WorkbookVM.Open(workbookId, WorkbookOpenType.ReadOnly);
            foreach (var offHire in workbook.Sheets.SelectMany(sheet => sheet.OffHireItems))
            {
                importListVM.OffHireItems.Add(new HireSoaImportOffHireViewItem(new Types.Balancing.HireSoa.HireSoaOffHire
                {
                    SailingType = offHire.SailingType,
                    PortStart = offHire.Port ?? offHire.StartPort,
                    PortEndSea = offHire.EndSea ?? offHire.EndPort,
                    PortStartTime = offHire.StartTime,
                    PortEndTime = offHire.EndTime,
                    DueTo = offHire.DueTo,
                    LumpSumHireRate = offHire.Rate,
                }));
            }

            var expenses = BalancingRecords.OperationExpenses.All(expense => expense.OperationWorkbookInfo?.OperationWorkbookId == workbookId);
            foreach (var page in expenses.SelectMany(expense => expense.Pages).Where(page => page.AmountType == BalancingAmountType.Payable))
            {
                var port = new HireSoaOwnerExpensePort { PortItem = new Types.Voyage.VoyagePortItem { Port = page.Port as Jaldevo.Types.Port } };
                port.Expenses.AddRange(page.Accounts.Select(line => new HireSoaOwnerExpense { Item = line.Detail, Amount = line.LocalAmount, Port = page.Port, Operation = SelectedWorkbook }));
                if (port.Expenses.Count > 0)
                    importListVM.OwnerExpenseItems.Add(new HireSoaImportOwnerExpensePortViewItem(port));
            }
        }
    }
}
