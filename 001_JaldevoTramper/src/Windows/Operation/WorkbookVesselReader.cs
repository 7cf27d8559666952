using System.Linq;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class WorkbookVesselReader
    {
        /// <summary>
        /// Reads the stored vessel of the code; else the workbook's own vessel when it has that code,
        /// else an empty answer.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this WorkbookVM viewModel, string vesselCode)
        {
            var stored = VesselListVM.ReadStoredVessels().FirstOrDefault(v => v.VesselCode == vesselCode);
            var vessel = viewModel.VesselData;
            return new ReadVesselResponse { Vessel = stored ?? (vessel != null && vessel.VesselCode == vesselCode ? vessel : null) };
        }
    }
}
