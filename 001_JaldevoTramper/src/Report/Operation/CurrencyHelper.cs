using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The base currency the sheet reports give totals in.
    /// </summary>
    public static class CurrencyHelper
    {
        public static string GetBaseCurrency(CurrencyRateData currencyRateData) => currencyRateData?.Currency;

        public static string GetBaseCurrency(TimeCharterSheet sheet) => GetBaseCurrency(sheet?.CurrencyRate);
    }
}
