using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class VoyageBunkerSimulatorVMExtensions
    {
        /// <summary>
        /// The vessel management data of the vessel: the stored vessel of the number; else the
        /// simulator's own vessel when it has that number, else an empty answer.
        /// </summary>
        public static ReadVesselResponse CreateVesselManagerInfoData(this VoyageBunkerSimulatorVM viewModel, int? vesselNo)
        {
            var stored = vesselNo == null ? null : VesselListVM.ReadStoredVessels().FirstOrDefault(v => v.VesselNo == vesselNo);
            var vessel = viewModel.VesselData;
            return new ReadVesselResponse { Vessel = stored ?? (vessel != null && vessel.VesselNo == vesselNo ? vessel : null) };
        }
    }
}
