using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// What the voyage bunker simulator leaves for its opener: its view model.
    /// </summary>
    public sealed class VoyageBunkerSimulatorResult
    {
        public VoyageBunkerSimulatorResult(VoyageBunkerSimulatorVM bunkerSimulatorVM)
        {
            this.bunkerSimulatorVM = bunkerSimulatorVM;
        }

        public readonly VoyageBunkerSimulatorVM bunkerSimulatorVM;
    }
}
