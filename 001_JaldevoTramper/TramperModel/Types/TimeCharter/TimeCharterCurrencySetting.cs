namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The currencies a time charter sheet's revenue and expense are given in.
    /// </summary>
    public class TimeCharterCurrencySetting
    {
        public Currency.Currency RevenueCurrency { get; set; } = new Currency.Currency(null, null);

        public Currency.Currency ExpenseCurrency { get; set; } = new Currency.Currency(null, null);
    }
}
