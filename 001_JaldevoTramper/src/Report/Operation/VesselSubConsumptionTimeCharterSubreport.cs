using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The subreport of the time charter comparison report that lists a sub engine (generator) consumption
    /// table: the main engine table's subreport over the sub engine items.
    /// </summary>
    public class VesselSubConsumptionTimeCharterSubreport : VesselConsumptionTimeCharterSubreport
    {
        public VesselSubConsumptionTimeCharterSubreport(IList<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, StyleUsing parentStyleUsing)
            : base(items, supplyType, parentStyleUsing)
        {
        }
    }
}
