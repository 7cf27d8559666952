namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// The totals of an operation expense page's amounts.
    /// </summary>
    public class OperationExpenseAmountSummary
    {
        public OperationExpenseAmountViewItem TotalItem { get; } = new OperationExpenseAmountViewItem();
    }
}
