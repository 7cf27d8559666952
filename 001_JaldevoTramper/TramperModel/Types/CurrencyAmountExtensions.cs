using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    public static class CurrencyAmountExtensions
    {
        /// <summary>
        /// The amount with <paramref name="decimalPlaces" /> decimals, followed by its currency when
        /// <paramref name="showCurrency" /> is set; empty for no amount.
        /// </summary>
        public static string ToCurrencyString(this double? amount, string currency, List<string> currencies, int decimalPlaces, bool showCurrency)
        {
            if (!amount.HasValue)
                return string.Empty;

            var text = amount.Value.ToString("N" + decimalPlaces);
            return showCurrency && !string.IsNullOrEmpty(currency) ? text + " " + currency : text;
        }
    }
}
