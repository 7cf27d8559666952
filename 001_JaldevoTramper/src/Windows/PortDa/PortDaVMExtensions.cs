using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.PortDa;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public static class PortDaVMExtensions
    {
        /// <summary>
        /// The stored particulars of the vessel. The vessel server is not rebuilt here: they are the
        /// particulars the view model holds, or an empty vessel with the id.
        /// </summary>
        public static ReadVesselResponse RequestReadVessel(this PortDaVM viewModel, int vesselId)
        {
            return new ReadVesselResponse { Vessel = viewModel.GetVesselData() ?? new VesselData { VesselId = vesselId } };
        }
    }
}
