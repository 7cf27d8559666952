using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The subreport of the time charter comparison report that lists a main engine consumption table.
    /// </summary>
    public class VesselConsumptionTimeCharterSubreport : XtraReport
    {
        private readonly StyleUsing parentStyleUsing;

        /// <summary>
        /// Bound to <paramref name="items" /> and shown only when they are some; it takes the style use of the
        /// subreport control that holds it.
        /// </summary>
        public VesselConsumptionTimeCharterSubreport(IList<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, StyleUsing parentStyleUsing)
        {
            ReportRows.AddList(this, "Main engine consumption", new[] { "Consumption" }, null, 1, "[Name]");
            this.parentStyleUsing = parentStyleUsing;
            SupplyType = supplyType;
            DataSource = items;
            Visible = items != null && items.Count > 0;
        }

        public BunkerSupplyType SupplyType { get; }

        public override StyleUsing ParentStyleUsing => parentStyleUsing ?? base.ParentStyleUsing;
    }
}
