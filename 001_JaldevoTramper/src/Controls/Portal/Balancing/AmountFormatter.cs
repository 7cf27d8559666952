using System.Globalization;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Amounts as the invoice list shows them: grouped digits in the given culture, with the
    /// currency before the number when asked.
    /// </summary>
    public static class AmountFormatter
    {
        public static string Format(double? amount, string currency, string cultureName, int decimalDigits, bool withCurrency)
        {
            if (!amount.HasValue)
                return string.Empty;

            var text = amount.Value.ToString("N" + decimalDigits, CultureInfo.GetCultureInfo(cultureName));
            return withCurrency && !string.IsNullOrEmpty(currency) ? currency + " " + text : text;
        }

        /// <summary>
        /// The number of decimal digits the culture gives amounts of money.
        /// </summary>
        public static int GetDecimalDigits(this CultureInfo culture) => culture.NumberFormat.CurrencyDecimalDigits;
    }
}
