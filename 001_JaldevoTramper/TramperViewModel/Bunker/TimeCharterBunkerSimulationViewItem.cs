using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// What the time charter bunker simulator shows of its simulation.
    /// </summary>
    public class TimeCharterBunkerSimulationViewItem : ObservableData
    {
        public BunkerSimulatorBunkerViewSection BunkerSection { get; } = new BunkerSimulatorBunkerViewSection();
    }
}
