using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Writes an amount as the comparison reports print it.
    /// </summary>
    public static class ler
    {
        public static string bqir(CurrencyData data, CurrencyRateData currencyRateData, int decimalPlace, bool useCompactFormat, bool showCurrencyUnit) =>
            data.ToDisplayDataString(currencyRateData, decimalPlace, useCompactFormat, showCurrencyUnit);
    }
}
