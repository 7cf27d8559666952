using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A row of the owner expense tree of a hire statement.
    /// </summary>
    public class HireSoaOwnerExpenseViewItem
    {
        /// <summary>
        /// The stored expense; null for a new row.
        /// </summary>
        public HireSoaOwnerExpense DbHireSoaOwnerExpense { get; set; }

        /// <summary>
        /// The workbook of a group row; null on an expense row.
        /// </summary>
        public HireSoaOwnerExpenseWorkbookReference WorkbookReference { get; set; }

        /// <summary>
        /// The expense as its workbook holds it; null when it comes from no workbook.
        /// </summary>
        public HireSoaOwnerExpenseWorkbook ItemOwnerExpenseWorkbook { get; set; }

        /// <summary>
        /// The expense of the row: the stored one, else the one its workbook holds.
        /// </summary>
        public HireSoaOwnerExpense Expense => DbHireSoaOwnerExpense ?? ItemOwnerExpenseWorkbook?.ItemOwnerExpense;
    }
}
