namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The rate of one currency against the base currency.
    /// </summary>
    public class CurrencyRateItem
    {
        public string Currency { get; set; }

        public double? Rate { get; set; }

        public string MainQuoteCurrencyCode { get; set; }

        public string QuoteCurrencyCode { get; set; }

        public double? ExchangeDirectionValue { get; set; }

        public bool IsCurrency { get; set; }
    }
}
