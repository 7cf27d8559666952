using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The currencies the program knows.
    /// </summary>
    public class CurrencyManager
    {
        private static readonly CurrencyManager instance = new CurrencyManager();

        public static CurrencyManager GetInstance() => instance;

        /// <summary>
        /// A rate item, without a rate, for a known currency code; null for an unknown one.
        /// </summary>
        public CurrencyRateItem FindCurrencyRateItem(string currencyCode) =>
            Currency.All.Any(currency => currency.Code == currencyCode) ? new CurrencyRateItem { Currency = currencyCode } : null;
    }
}
