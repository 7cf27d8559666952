using System;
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

        public int? Id { get; set; }

        public BalancingStatus Status { get; set; }

        public VesselData Vessel { get; set; }

        public int? VesselId { get; set; }

        public DateTime? Commenced { get; set; }

        public DateTime? Completed { get; set; }

        public OperationExpenseBalancingInfo BalancingInfo { get; } = new OperationExpenseBalancingInfo();

        public OperationWorkbookInfo OperationWorkbookInfo { get; set; }

        /// <summary>
        /// The payable and receivable pages of the expense.
        /// </summary>
        public List<OperationExpensePageData> Pages { get; set; } = new List<OperationExpensePageData>();
    }
}
