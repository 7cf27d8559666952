namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// Writes amounts as the report cells print them.
    /// </summary>
    public static class CurrencyUtil
    {
        /// <summary>
        /// The amount in the local currency of <paramref name="currencyRateData" />, with
        /// <paramref name="fractionDigits" /> decimal places and thousands separators when asked;
        /// an unset amount, or zero when zeros are hidden, prints nothing.
        /// </summary>
        public static string FormatForCell(CurrencyData value, CurrencyRateData currencyRateData, int fractionDigits, bool useThousandsSeparator, bool hideZeros)
        {
            if (value == null || !value.HasValue)
                return string.Empty;

            var code = value.GetCurrencyCode(currencyRateData?.Currency);
            var amount = currencyRateData == null || code == currencyRateData.Currency
                ? value.ReadonlyMoney
                : CurrencyData.Convert(value, currencyRateData.Currency, currencyRateData).ReadonlyMoney;
            if (hideZeros && amount == 0)
                return string.Empty;

            var format = (useThousandsSeparator ? "N" : "F") + System.Math.Max(0, fractionDigits);
            return amount.ToString(format, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
