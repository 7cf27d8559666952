using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// The data of one page of an operation expense: its side (payable or receivable), port,
    /// charged amounts by account and its payments.
    /// </summary>
    public class OperationExpensePageData
    {
        public BalancingAmountType AmountType { get; set; }

        public Jaldevo.Types.IPort Port { get; set; }

        public bool UseVat { get; set; }

        public List<OperationExpenseAmountLine> Accounts { get; set; } = new List<OperationExpenseAmountLine>();

        public List<OperationExpensePaymentItem> PaymentItems { get; } = new List<OperationExpensePaymentItem>();
    }
}
