using System.Collections.Generic;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    /// <summary>
    /// Client of the vessel service. The service is not part of this repository: nothing is read from it and nothing is saved.
    /// </summary>
    internal static class TisVesselManager
    {
        public static Task<(VesselCiiData vesselCii, List<IBunker> ciiBunkers, List<OperationCiiPeriodItem> ciiPeriodItems, List<OperationSheetBunker> ciiSheetBunkers)> ReadVesselCii(int vesselId, bool useSpecFromUserBunker)
        {
            return Task.FromResult((new VesselCiiData(), new List<IBunker>(), new List<OperationCiiPeriodItem>(), new List<OperationSheetBunker>()));
        }

        public static Task SaveVesselCii(int vesselId, VesselCiiData vesselCii) => Task.CompletedTask;
    }
}
