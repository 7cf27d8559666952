using System;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The rate of one currency against the base currency.
    /// </summary>
    public class CurrencyRateItem : ICloneable
    {
        public string Currency { get; set; }

        public double? Rate { get; set; }

        public string MainQuoteCurrencyCode { get; set; }

        public string QuoteCurrencyCode { get; set; }

        public double? ExchangeDirectionValue { get; set; }

        public bool IsCurrency { get; set; }

        /// <summary>
        /// Whether the currency is shown beside the base currency.
        /// </summary>
        public bool IsShowCurrency { get; set; } = true;

        /// <summary>
        /// True for a row with neither currency nor rate.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(Currency) && Rate.HasValue == false;

        public object Clone() => MemberwiseClone();
    }
}
