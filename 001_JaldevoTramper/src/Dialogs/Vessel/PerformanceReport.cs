/*
 * Create builds a VesselPerformanceReport for the given view model and returns it typed as
 * XtraReport.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class PerformanceReport
    {
        public static XtraReport Create(VesselPerformanceVM viewModel) => new VesselPerformanceReport(viewModel);
    }
}
