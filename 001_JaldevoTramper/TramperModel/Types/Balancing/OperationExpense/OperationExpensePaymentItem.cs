using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// A payment of a page of an operation expense: its id, account, amount, what was paid and when,
    /// and its detail lines.
    /// </summary>
    public class OperationExpensePaymentItem
    {
        public string Id { get; set; }

        public OperationExpenseItem Item { get; set; } = new OperationExpenseItem();

        public string Detail { get; set; }

        public double? Amount { get; set; }

        public double? PaidAmount { get; set; }

        public DateTime? PaidDate { get; set; }

        public double? Misc { get; set; }

        public DateTime? Updated { get; set; }

        public List<OperationExpensePaymentItem> Details { get; set; } = new List<OperationExpensePaymentItem>();
    }
}
