using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    public static class VesselPerformedOperationInfoExtensions
    {
        /// <summary>
        /// The voyage summary list of these operations of <paramref name="vessel" />.
        /// </summary>
        public static VoyageSummaryListVM CreateVoyageSummaryList(this IEnumerable<VesselPerformedOperationInfo> operations, VesselData vessel) =>
            new VoyageSummaryListVM(vessel, operations);
    }
}
