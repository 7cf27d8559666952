/*
 * Plain container grouping vessel, view and operation data, with no logic of its own.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Report.Vessel
{
    public class VesselPerformanceReportData
    {
        public VesselData Vessel { get; set; }
        public PerformanceViewData ViewData { get; set; }
        /// <summary>
        /// Starts null until a caller assigns a list.
        /// </summary>
        public List<VesselPerformedOperationInfo> Operations { get; set; }
    }
}
