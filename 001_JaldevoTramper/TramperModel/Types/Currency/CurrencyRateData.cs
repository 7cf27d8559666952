using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The base currency of a sheet and its exchange rates.
    /// </summary>
    public class CurrencyRateData : ICloneable
    {
        public string Currency { get; set; }

        public List<CurrencyRateItem> Rates { get; set; } = new List<CurrencyRateItem>();

        public bool IsTargetCurrency(string currencyCode) => Rates.Any(item => item.Currency == currencyCode);

        /// <summary>
        /// The quotes of the rates: each currency against the main quote currency.
        /// </summary>
        public List<CurrencyRateItem> Value { get; set; } = new List<CurrencyRateItem>();

        public bool ShowMainCurrencyOnly { get; set; }

        public bool AllowSubCurrencyAbbreviatedNumberScale { get; set; }

        /// <summary>
        /// A copy with copies of the rates.
        /// </summary>
        public object Clone()
        {
            var copy = (CurrencyRateData)MemberwiseClone();
            copy.Rates = Rates.Select(item => (CurrencyRateItem)item.Clone()).ToList();
            copy.Value = Value.Select(item => (CurrencyRateItem)item.Clone()).ToList();
            return copy;
        }

        public string CurrencyCode => Currency;

        /// <summary>
        /// The base currency, as the sheet reports name it.
        /// </summary>
        public string CurrencyUnit => Currency;

        public string GetCurrencyCode() => Currency;

        public string LocalCurrency => Currency;

        /// <summary>
        /// The name of the sheet's local (base) currency.
        /// </summary>
        public string LocalCurrencyName => Currency;

        /// <summary>
        /// The base currency the rates are given against.
        /// </summary>
        public string BaseCurrency => Currency;
    }
}
