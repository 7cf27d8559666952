using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The bunker consumption subreports of the cargo relet sheet reports.
    /// </summary>
    public static class BunkerSubreportExtensions
    {
        /// <summary>
        /// <paramref name="current" /> (a new report when there is none) showing the consumptions.
        /// </summary>
        public static XtraReport LoadBunkerSummary(this List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport current)
        {
            var report = current ?? new XtraReport();
            report.DataSource = items;
            report.DisplayName = supplyType.ToString();
            return report;
        }

        /// <summary>
        /// A new report showing the consumptions, from the page given.
        /// </summary>
        public static XtraReport ToBunkerSubreport(this List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, int showingPage)
        {
            return new XtraReport { DataSource = items, DisplayName = supplyType.ToString() };
        }
    }
}
