using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class TimeCharterBunkerSimulatorVMExtensions
    {
        /// <summary>
        /// The vessel with the code, as the simulator holds it; the simulator holds the only copy of
        /// its vessel here.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this TimeCharterBunkerSimulatorVM viewModel, string vesselCode) =>
            new ReadVesselResponse { Vessel = viewModel.VesselData?.VesselCode == vesselCode ? viewModel.VesselData : null };
    }
}
