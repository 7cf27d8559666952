using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// View model of a vessel's performance: the vessel and the figures the performance report prints.
    /// </summary>
    public class VesselPerformanceVM
    {
        public VesselData Vessel { get; set; } = new VesselData();

        public VesselPerformanceData Performance { get; private set; }

        public List<VesselPerformedOperationInfo> PerformedOperations { get; private set; } = new List<VesselPerformedOperationInfo>();

        /// <summary>
        /// Takes the performance and the performed operations that were read with the vessel; what is not given stays as it is.
        /// </summary>
        public void LoadVesselPerformance(VesselPerformanceData vesselPerformance, List<VesselPerformedOperationInfo> vesselPerformedOperations)
        {
            Performance = vesselPerformance ?? Performance;
            PerformedOperations = vesselPerformedOperations ?? PerformedOperations;
        }

        /// <summary>
        /// The operations the vessel has performed: the stored operation workbooks of the vessel, by name.
        /// </summary>
        public VesselPerformanceVM ReadPerformedOperations()
        {
            PerformedOperations = ServerStore.Records<OperationWorkbook>(Operation.WorkbookVM.StoreKind)
                .List(where: workbook => Vessel?.VesselId != null && workbook.Vessel?.VesselId == Vessel.VesselId, orderBy: record => record.Value.WorkbookName ?? string.Empty)
                .Select(record => new VesselPerformedOperationInfo { Id = record.Id, Name = record.Value.WorkbookName })
                .ToList();
            return this;
        }
    }
}
