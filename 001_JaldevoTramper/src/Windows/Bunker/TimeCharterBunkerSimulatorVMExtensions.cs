using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class TimeCharterBunkerSimulatorVMExtensions
    {
        /// <summary>
        /// Reads a vessel by its code. The vessel service is not rebuilt: the simulator's own vessel
        /// answers when it has that code, else an empty answer.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this TimeCharterBunkerSimulatorVM viewModel, string vesselCode)
        {
            var vessel = viewModel.VesselData;
            return new ReadVesselResponse { Vessel = vessel != null && vessel.VesselCode == vesselCode ? vessel : null };
        }
    }
}
