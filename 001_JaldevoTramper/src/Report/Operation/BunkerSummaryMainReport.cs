using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The main engine consumption table of the comparison report's bunker summary.
    /// </summary>
    public class BunkerSummaryMainReport : VesselConsumptionMainReport
    {
        public BunkerSummaryMainReport(List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, int showingPage)
        {
            SupplyType = supplyType;
            DataSource = items;
            Visible = items != null && items.Count > 0;
            ShowingPage = showingPage;
        }

        /// <summary>
        /// The page of the subreport the table is shown from.
        /// </summary>
        public int ShowingPage { get; }
    }
}
