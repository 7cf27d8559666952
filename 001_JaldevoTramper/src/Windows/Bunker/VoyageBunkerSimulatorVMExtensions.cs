using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class VoyageBunkerSimulatorVMExtensions
    {
        /// <summary>
        /// The vessel of the simulator as the vessel manager shows it: the simulator holds the only
        /// copy of the vessel here, so it is the one answered.
        /// </summary>
        public static ReadVesselResponse CreateVesselManagerInfoData(this VoyageBunkerSimulatorVM viewModel, int? vesselNo) =>
            new ReadVesselResponse { Vessel = viewModel.VesselData?.VesselNo == vesselNo ? viewModel.VesselData : null };
    }
}
