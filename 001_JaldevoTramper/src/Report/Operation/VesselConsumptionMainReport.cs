using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The subreport of a sheet report that lists a main engine consumption table.
    /// </summary>
    public class VesselConsumptionMainReport : XtraReport
    {
        public VesselConsumptionMainReport()
        {
            ReportRows.AddList(this, "Main engine consumption", new[] { "Consumption" }, null, 1, "[Name]");
        }

        public BunkerSupplyType SupplyType { get; set; }

        /// <summary>
        /// The subreport given (or a new one) bound to <paramref name="items" />; it is shown only when they are some.
        /// </summary>
        public static XtraReport Create(IList<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport reportSource)
        {
            var report = reportSource as VesselConsumptionMainReport ?? new VesselConsumptionMainReport();
            report.SupplyType = supplyType;
            report.DataSource = items;
            report.Visible = items != null && items.Count > 0;
            return report;
        }
    }
}
