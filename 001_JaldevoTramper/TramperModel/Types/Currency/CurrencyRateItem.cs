namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The rate of one currency against the base currency.
    /// </summary>
    public class CurrencyRateItem
    {
        public string Currency { get; set; }

        public double? Rate { get; set; }
    }
}
