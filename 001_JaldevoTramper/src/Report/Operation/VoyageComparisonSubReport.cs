using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The subreport of the voyage comparison report that lists one consumption table of the
    /// vessel.
    /// </summary>
    public class VoyageComparisonSubReport : XtraReport
    {
        /// <summary>
        /// Bound to <paramref name="items" />; shown only when the subreport control that holds it
        /// is shown and there are items.
        /// </summary>
        public VoyageComparisonSubReport(IList<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, bool visible)
        {
            ReportRows.AddList(this, "Consumption", new[] { "Consumption" }, null, 1, "[Name]");
            SupplyType = supplyType;
            DataSource = items;
            Visible = visible && items != null && items.Count > 0;
        }

        public BunkerSupplyType SupplyType { get; }
    }
}
