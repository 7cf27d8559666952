using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class TimeCharterBunkerSimulatorReportExtensions
    {
        /// <summary>
        /// The simulator's printed report (BunkerSimulatorReport) on this view model.
        /// </summary>
        public static BunkerSimulatorReport CreatePrintReport(this TimeCharterBunkerSimulatorVM viewModel)
        {
            return new BunkerSimulatorReport(viewModel);
        }
    }
}
