using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Makes the total consumption sub report of the time charter portrait report: each bunker's name and amount.
    /// </summary>
    public static class BunkerTerminalReportHelper
    {
        public static XtraReport CreateReport(IEnumerable<Tuple<string, double?>> items, XtraReport report, bool toShowTitle)
        {
            report = report ?? new XtraReport();
            items.BindTotalConsumption(report, null, toShowTitle);
            return report;
        }
    }
}
