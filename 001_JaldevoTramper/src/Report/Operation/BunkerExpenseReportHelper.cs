using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Makes the bunker expense sub report of the time charter portrait report.
    /// </summary>
    public static class BunkerExpenseReportHelper
    {
        /// <summary>
        /// <paramref name="report" />, or a new one where there is none, bound to the bunker expenses.
        /// </summary>
        public static XtraReport CreateReport(IEnumerable<BunkerExpense> expenses, MultiBunkerPrice prices, CurrencyRateData currencyRateData, XtraReport report)
        {
            report = report ?? new XtraReport();
            expenses.BindBunkerExpense(currencyRateData?.Currency, currencyRateData, report);
            return report;
        }
    }
}
