namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// The currency of an operation expense line: its code and rates.
    /// </summary>
    public class OperationExpenseCurrency
    {
        public string CurrencyCode { get; set; }

        public CurrencyInfo CurrencyInfo { get; set; } = new CurrencyInfo();
    }
}
