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
    }
}
