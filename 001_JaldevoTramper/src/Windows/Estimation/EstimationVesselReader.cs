using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class EstimationVesselReader
    {
        /// <summary>
        /// Reads a vessel by its id: from the vessels of the store, else the vessel of a sheet of
        /// the workbook that has that id.
        /// </summary>
        public static ReadVesselResponse LoadVessel(this WorkbookVM viewModel, int vesselId)
        {
            var vessel = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<VesselData>("Vessel").Get(vesselId)
                ?? viewModel.SheetVMs.Select(GetVessel).FirstOrDefault(item => item != null && item.Id == vesselId);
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
