using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows
{
    public static class ToOperationVMExtensions
    {
        /// <summary>
        /// Reads the stored vessel of the IMO number; else the view model's own vessel when it has
        /// that number, else an empty answer.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this ToOperationVM viewModel, string imoNo)
        {
            var stored = string.IsNullOrEmpty(imoNo) ? null : VesselListVM.ReadStoredVessels().FirstOrDefault(v => v.ImoNo == imoNo);
            var vessel = viewModel.Vessel;
            return new ReadVesselResponse { Vessel = stored ?? (vessel != null && vessel.ImoNo == imoNo ? vessel : null) };
        }
    }
}
