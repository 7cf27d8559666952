using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    public static class CurrencyDataExtensions
    {
        /// <summary>
        /// The sum of the amounts of <paramref name="items" />; unset when none has an amount.
        /// </summary>
        public static CurrencyData Sum<T>(IEnumerable<T> items, Func<T, double?> amount)
        {
            var amounts = items.Select(amount).Where(value => value.HasValue).ToList();
            return new CurrencyData(amounts.Count == 0 ? (double?)null : amounts.Sum());
        }

        /// <summary>
        /// The amount as text with <paramref name="decimalPlaces" /> decimals, followed by its currency code
        /// where it is not the main currency of <paramref name="currencyRateData" /> and <paramref name="showCurrencyCode" /> is set.
        /// An unset amount reads as zero, or as nothing.
        /// </summary>
        public static string ToString(this CurrencyData value, CurrencyRateData currencyRateData, int? decimalPlaces, bool showNullAsZero, bool showCurrencyCode)
        {
            if (value == null || !value.Value.HasValue)
                return showNullAsZero ? 0d.ToString("N" + (decimalPlaces ?? 0)) : string.Empty;

            var text = value.Value.Value.ToString("N" + (decimalPlaces ?? 0));
            if (showCurrencyCode && !string.IsNullOrEmpty(value.CurrencyCode) && value.CurrencyCode != currencyRateData?.Currency)
                text += " " + value.CurrencyCode;
            return text;
        }

        public static string TransValueString(this CurrencyData value, CurrencyRateData currencyRateData, int decimalPlaces, bool showNullAsZero, bool showCurrencyCode) => value.ToString(currencyRateData, decimalPlaces, showNullAsZero, showCurrencyCode);
    }
}
