namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// The description of a payment line.
    /// </summary>
    public class OperationExpenseDetail
    {
        public string Text { get; set; }

        public bool IsEmpty => string.IsNullOrEmpty(Text);
    }
}
