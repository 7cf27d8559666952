using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The printed analyses of the analysis windows.
    /// </summary>
    public static class AnalysisReportExtensions
    {
        /// <summary>
        /// The printed voyage analysis of the view model.
        /// </summary>
        public static XtraReport GetPrintReport(this VoyageAnalysisVM viewModel) => new VoyageAnalysisReport(viewModel);

        /// <summary>
        /// The printed cargo relet analysis of the view model.
        /// </summary>
        public static XtraReport GetCargoReletReportSource(this CargoReletAnalysisVM viewModel) => new CargoReletReport4(viewModel);
    }
}
