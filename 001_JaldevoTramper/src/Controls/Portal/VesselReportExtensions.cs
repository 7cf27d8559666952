using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class VesselReportExtensions
    {
        /// <summary>
        /// The vessel document report of the vessel.
        /// </summary>
        public static ReportDocument GetVesselReport(this VesselListVM viewModel, int vesselId) => new ReportDocument(viewModel.ReadVesselData(vesselId));
    }
}
