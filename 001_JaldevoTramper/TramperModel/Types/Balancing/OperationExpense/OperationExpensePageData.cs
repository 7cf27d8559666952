using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// The data of one page of an operation expense: its payments.
    /// </summary>
    public class OperationExpensePageData
    {
        public List<OperationExpensePaymentItem> PaymentItems { get; } = new List<OperationExpensePaymentItem>();
    }
}
