namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// A line of an operation expense's amounts: an amount or a detail of one.
    /// </summary>
    public class OperationExpenseAmountViewItem
    {
        public bool IsAmount { get; set; }

        public bool IsDetail { get; set; }

        public bool IsImported { get; set; }

        public bool IsSynchronized { get; set; }
    }
}
