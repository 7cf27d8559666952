using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class WorkbookVesselReader
    {
        /// <summary>
        /// Reads a vessel by its code. The vessel service is not rebuilt: the workbook's own vessel
        /// answers when it has that code, else an empty answer.
        /// </summary>
        public static ReadVesselResponse ReadVessel(this WorkbookVM viewModel, string vesselCode)
        {
            var vessel = viewModel.VesselData;
            return new ReadVesselResponse { Vessel = vessel != null && vessel.VesselCode == vesselCode ? vessel : null };
        }
    }
}
