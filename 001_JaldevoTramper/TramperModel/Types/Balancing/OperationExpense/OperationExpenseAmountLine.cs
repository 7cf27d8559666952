using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// A charged amount of an operation expense page: an account's line or a detail of it.
    /// </summary>
    public class OperationExpenseAmountLine
    {
        public string Detail { get; set; }

        public string LocalCurrency { get; set; }

        public OperationExpenseCurrency ForeignCurrency { get; set; } = new OperationExpenseCurrency();

        public double? LocalAmount { get; set; }

        public double? Vat { get; set; }

        public DateTime? DueDate { get; set; }

        public List<OperationExpenseAmountLine> Details { get; set; } = new List<OperationExpenseAmountLine>();
    }
}
