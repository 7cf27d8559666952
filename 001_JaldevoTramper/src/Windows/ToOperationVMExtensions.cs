using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows
{
    public static class ToOperationVMExtensions
    {
        /// <summary>
        /// Reads a vessel by its IMO number. The vessel service is not rebuilt: the view model's own
        /// vessel answers when it has that number, else an empty answer.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this ToOperationVM viewModel, string imoNo)
        {
            var vessel = viewModel.Vessel;
            return new ReadVesselResponse { Vessel = vessel != null && vessel.ImoNo == imoNo ? vessel : null };
        }
    }
}
