using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Makes the consumption sub reports of the time charter sheet reports: the main and sub engine
    /// consumptions outside and inside emission control areas.
    /// </summary>
    public static class BunkerSupplyReportHelper
    {
        public static XtraReport CreateMainReport(IEnumerable<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport report) => Create(items, supplyType, report);

        public static XtraReport CreateSubReport(IEnumerable<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport report) => Create(items, supplyType, report);

        /// <summary>
        /// <paramref name="report" />, or a new one where there is none, bound to the consumptions.
        /// </summary>
        private static XtraReport Create(IEnumerable<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport report)
        {
            report = report ?? new XtraReport();
            items.BindMainConsumption(supplyType, report);
            return report;
        }
    }
}
