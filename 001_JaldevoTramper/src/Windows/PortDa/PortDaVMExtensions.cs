using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.PortDa;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public static class PortDaVMExtensions
    {
        /// <summary>
        /// The stored particulars of the vessel (kind "VesselData"); else the particulars the view model
        /// holds, or an empty vessel with the id.
        /// </summary>
        public static ReadVesselResponse RequestReadVessel(this PortDaVM viewModel, int vesselId)
        {
            var stored = Jaldevo.Tramper.ViewModel.Vessel.VesselListVM.ReadStoredVessel(vesselId);
            return new ReadVesselResponse { Vessel = stored ?? viewModel.GetVesselData() ?? new VesselData { VesselId = vesselId } };
        }
    }
}
