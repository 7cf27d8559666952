using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// A scenario of the time charter out bunker simulation: the bunkers it prices.
    /// </summary>
    public class TimeCharterOutBunkerSimulatorScenario
    {
        public BunkerSimulatorPriceViewSection BunkerSection { get; } = new BunkerSimulatorPriceViewSection();
    }
}
