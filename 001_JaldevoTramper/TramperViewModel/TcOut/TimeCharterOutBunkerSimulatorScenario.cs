using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The scenario the time charter out bunker simulator shows: its bunker rows.
    /// </summary>
    public class TimeCharterOutBunkerSimulatorScenario : ObservableData
    {
        public BunkerSimulatorPriceViewSection BunkerSection { get; } = new BunkerSimulatorPriceViewSection();
    }
}
