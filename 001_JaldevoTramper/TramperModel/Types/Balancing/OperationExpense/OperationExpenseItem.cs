namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// An account line of an operation expense: its account and whether it is paid in several parts.
    /// </summary>
    public class OperationExpenseItem
    {
        public string AccountCode { get; set; }

        public bool UseMultiple { get; set; }

        public bool IsExpanded { get; set; }
    }
}
