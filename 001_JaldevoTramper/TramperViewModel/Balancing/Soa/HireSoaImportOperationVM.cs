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
        public void OnWorkbookSelectedItemChanged(OperationWorkbookDetailViewItem item)
        {
            SelectedWorkbook = item?.Workbook;
            importListVM.OffHireItems.Clear();
            importListVM.OwnerExpenseItems.Clear();
        }
    }
}
