using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// An operation expense: its account lines and their totals.
    /// </summary>
    public class OperationExpenseData
    {
        public List<OperationExpenseItem> Items { get; } = new List<OperationExpenseItem>();

        public OperationExpenseSummary Summary { get; } = new OperationExpenseSummary();

        /// <summary>
        /// Whether the expense is settled through a settlement of its own.
        /// </summary>
        public bool ApplyExpenseSettlement { get; set; }
    }
}
