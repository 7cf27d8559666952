/*
 * Lets a voyage bunker simulator view model build its own report view as an extension call.
 */
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class VoyageBunkerSimulatorReportExtensions
    {
        /// <summary>
        /// The simulator's report (BunkerSimulatorReport2) on this view model.
        /// </summary>
        public static BunkerSimulatorReport2 CreateReportView(this VoyageBunkerSimulatorVM viewModel, bool allowEdit, bool forShare, bool showPrice, bool hideBottomBorder, bool isConsumerReport)
        {
            // The flags pass through in the same order, and every call builds a new report.
            return new BunkerSimulatorReport2(viewModel, allowEdit, forShare, showPrice, hideBottomBorder, isConsumerReport);
        }
    }
}
