using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The base currency of a sheet and its exchange rates.
    /// </summary>
    public class CurrencyRateData
    {
        public string Currency { get; set; }

        public List<CurrencyRateItem> Rates { get; set; } = new List<CurrencyRateItem>();

        public bool IsTargetCurrency(string currencyCode) => Rates.Any(item => item.Currency == currencyCode);

        /// <summary>
        /// The quotes of the rates: each currency against the main quote currency.
        /// </summary>
        public List<CurrencyRateItem> Value { get; set; } = new List<CurrencyRateItem>();
    }
}
