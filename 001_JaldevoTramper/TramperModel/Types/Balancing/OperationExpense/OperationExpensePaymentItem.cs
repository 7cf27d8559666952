namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// A payment of a page of an operation expense, by its id.
    /// </summary>
    public class OperationExpensePaymentItem
    {
        public string Id { get; set; }
    }
}
