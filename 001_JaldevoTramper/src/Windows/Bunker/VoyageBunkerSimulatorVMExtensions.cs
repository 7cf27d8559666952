using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class VoyageBunkerSimulatorVMExtensions
    {
        /// <summary>
        /// The vessel management data of the vessel. The vessel service is not rebuilt: the
        /// simulator's own vessel answers when it has that number, else an empty answer.
        /// </summary>
        public static ReadVesselResponse CreateVesselManagerInfoData(this VoyageBunkerSimulatorVM viewModel, int? vesselNo)
        {
            var vessel = viewModel.VesselData;
            return new ReadVesselResponse { Vessel = vessel != null && vessel.VesselNo == vesselNo ? vessel : null };
        }
    }
}
