using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class TimeCharterBunkerSimulatorVMExtensions
    {
        /// <summary>
        /// Reads the stored vessel of the code; else the simulator's own vessel when it has that code,
        /// else an empty answer.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this TimeCharterBunkerSimulatorVM viewModel, string vesselCode)
        {
            var stored = VesselListVM.ReadStoredVessels().FirstOrDefault(v => v.VesselCode == vesselCode);
            var vessel = viewModel.VesselData;
            return new ReadVesselResponse { Vessel = stored ?? (vessel != null && vessel.VesselCode == vesselCode ? vessel : null) };
        }
    }
}
