using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// Row of a port with owner expenses, with a row per expense under it.
    /// </summary>
    public class HireSoaImportOwnerExpensePortViewItem
    {
        public HireSoaImportOwnerExpensePortViewItem(HireSoaOwnerExpensePort expensePort)
        {
            ExpensePort = expensePort;
            DetailItems = expensePort.Expenses.Select(expense => new HireSoaImportOwnerExpenseDetailViewItem(expense)).ToList();
        }

        public HireSoaOwnerExpensePort ExpensePort { get; }

        /// <summary>
        /// The voyage port the expenses are at.
        /// </summary>
        public Jaldevo.Tramper.Types.Voyage.VoyagePortItem Model => ExpensePort.PortItem;

        public bool IsChecked { get; set; }

        public List<HireSoaImportOwnerExpenseDetailViewItem> DetailItems { get; }

        public string Port => Model?.Port?.Name;

        /// <summary>
        /// The sum of the port's expenses.
        /// </summary>
        public double? Amount => ExpensePort.Expenses.Sum(expense => expense.Amount);
    }
}
