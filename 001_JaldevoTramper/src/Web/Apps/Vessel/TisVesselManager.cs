using System.Collections.Generic;
using System.Threading.Tasks;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    /// <summary>
    /// Client of the vessel service: a vessel's CII records are read from and saved in the server
    /// store (kind "VesselCii", under the vessel's id). The service's bunkers, operation periods and
    /// sheet bunkers are not kept there, so none are read.
    /// </summary>
    internal static class TisVesselManager
    {
        private static RecordStore<VesselCiiData> Store => ServerStore.Records<VesselCiiData>(Jaldevo.Tramper.ViewModel.Vessel.VesselCiiVM.Kind);

        public static Task<(VesselCiiData vesselCii, List<IBunker> ciiBunkers, List<OperationCiiPeriodItem> ciiPeriodItems, List<OperationSheetBunker> ciiSheetBunkers)> ReadVesselCii(int vesselId, bool useSpecFromUserBunker)
        {
            return Task.FromResult((Store.Get(vesselId) ?? new VesselCiiData(), new List<IBunker>(), new List<OperationCiiPeriodItem>(), new List<OperationSheetBunker>()));
        }

        public static Task SaveVesselCii(int vesselId, VesselCiiData vesselCii)
        {
            Store.Save(vesselCii, vesselId);
            return Task.CompletedTask;
        }
    }
}
