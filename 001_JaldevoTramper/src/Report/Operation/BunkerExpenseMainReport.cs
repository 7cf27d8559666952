using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The subreport of a sheet report that lists the bunker expenses.
    /// </summary>
    public class BunkerExpenseMainReport : XtraReport
    {
        public BunkerExpenseMainReport()
        {
            ReportRows.AddList(this, "Bunker expenses", new[] { "Bunker", "Quantity", "Price", "Amount" }, "{0:N2}", 1,
                "[BunkerType]", "[Quantity]", "[Price]", "[CalculatedAmountWithoutAdditionalCost]");
        }

        public BunkerPrice PriceBasis { get; set; }

        public CurrencyRateData CurrencyRateData { get; set; }

        /// <summary>
        /// The subreport given (or a new one) bound to the expenses there are; it is shown only when there are some.
        /// </summary>
        public static XtraReport Create(IEnumerable<BunkerExpense> bunkerExpenses, BunkerPrice priceBasis, CurrencyRateData currencyRateData, XtraReport reportSource)
        {
            var report = reportSource as BunkerExpenseMainReport ?? new BunkerExpenseMainReport();
            var items = bunkerExpenses.Where(expense => expense != null).ToList();
            report.PriceBasis = priceBasis;
            report.CurrencyRateData = currencyRateData;
            report.DataSource = items;
            report.Visible = items.Count > 0;
            return report;
        }
    }
}
