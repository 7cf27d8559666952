namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// A line of an operation expense's payments: the expense's summary or a payment of it.
    /// </summary>
    public class OperationExpensePaymentViewItem
    {
        public OperationExpenseAmountViewItem Expense { get; set; }

        public bool IsSummaryItem { get; set; }

        public bool IsPaidItem { get; set; }

        public bool IsMultiplePaidFormatted { get; set; }
    }
}
