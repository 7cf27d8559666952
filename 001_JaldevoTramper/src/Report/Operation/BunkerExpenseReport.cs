using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The bunker expense sub report of the time charter sheet report: one row per bunker expense of the sheet.
    /// </summary>
    public class BunkerExpenseReport : XtraReport
    {
        public BunkerExpenseReport(TimeCharterVM timeCharterVM, bool showTitle)
        {
            ReportRows.AddList(this, showTitle ? "Bunker expenses" : null, new[] { "Bunker", "Quantity", "Price", "Amount" }, "{0:N2}", 1,
                "[BunkerType]", "[Quantity]", "[Price]", "[CalculatedAmountWithoutAdditionalCost]");
            ShowTitle = showTitle;
            DataSource = timeCharterVM?.OTSBunker;
        }

        public bool ShowTitle { get; }
    }
}
