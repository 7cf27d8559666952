using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// What the time charter bunker simulator shows of its simulation.
    /// </summary>
    public class TimeCharterBunkerSimulationViewItem : ObservableData
    {
        public BunkerSimulatorBunkerViewSection BunkerSection { get; } = new BunkerSimulatorBunkerViewSection();

        /// <summary>
        /// The sections of the simulator window, each its own.
        /// </summary>
        public TimeCharterBunkerSimulatorPortViewSection PortLines { get; } = new TimeCharterBunkerSimulatorPortViewSection();

        public BunkerSimulatorPriceViewSection PriceLines { get; } = new BunkerSimulatorPriceViewSection();

        public BunkerSimulatorConsumptionViewSection ConsumptionLines { get; } = new BunkerSimulatorConsumptionViewSection();

        public BunkerSimulatorEmissionViewSection EmissionLines { get; } = new BunkerSimulatorEmissionViewSection();

        public BunkerSimulatorComparisonViewSection ComparisonLines { get; } = new BunkerSimulatorComparisonViewSection();
    }
}
