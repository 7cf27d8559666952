using System;
using System.Globalization;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Writes amounts as the reports print them.
    /// </summary>
    public static class Money
    {
        /// <summary>
        /// The amount in units of ten to the <paramref name="magnitudeDigit" />, with its currency's
        /// symbol before it and its code after it when asked; empty for an unset amount.
        /// </summary>
        public static string GetLabel(CurrencyData value, CurrencyRateData currencyRateData, int magnitudeDigit, bool showCurrencyUnit, bool showCurrencySymbol)
        {
            if (value == null || !value.HasValue)
                return string.Empty;

            var code = value.GetCurrencyCode(currencyRateData?.BaseCurrency);
            var text = (value.Value.Value / Math.Pow(10, magnitudeDigit)).ToString("N", CultureInfo.CurrentCulture);
            if (showCurrencySymbol)
                text = Currency.Get(code).Symbol1 + text;
            if (showCurrencyUnit)
                text = text + " " + code;
            return text;
        }
    }
}
