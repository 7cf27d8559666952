using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class EstimationVesselReader
    {
        /// <summary>
        /// Reads a vessel by its id: the vessel of a sheet of the workbook when it has that id,
        /// else the vessel of the vessel database (the portal's vessel list), else an empty answer.
        /// </summary>
        public static ReadVesselResponse LoadVessel(this WorkbookVM viewModel, int vesselId)
        {
            var vessel = viewModel.SheetVMs.Select(GetVessel).FirstOrDefault(item => item != null && item.Id == vesselId)
                ?? VesselListVM.ReadStoredVessel(vesselId);
            return new ReadVesselResponse { Vessel = vessel };
        }

        private static VesselData GetVessel(ISheetVM sheetVM) => sheetVM switch
        {
            VoyageVM voyage => voyage.VesselData,
            CargoReletVM cargoRelet => cargoRelet.Sheet?.Vessel,
            TimeCharterVM timeCharter => timeCharter.VesselData,
            _ => null,
        };
    }
}
