using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The total consumption sub report of the time charter sheet report: the sheet's consumption summary rows.
    /// </summary>
    public class TotalConsumptionReport : XtraReport
    {
        public TotalConsumptionReport(TimeCharterVM timeCharterVM)
        {
            ReportRows.AddList(this, "Total consumption", new[] { "Consumption", "Total" }, "{0:N2}", 1, "[Name]", "[Value]");
            Parameters.Add(new Parameter { Name = "pDecimalPlace", Type = typeof(string), Value = string.Empty });
            DataSource = timeCharterVM?.ConsumptionSummaryVMList;
        }
    }
}
