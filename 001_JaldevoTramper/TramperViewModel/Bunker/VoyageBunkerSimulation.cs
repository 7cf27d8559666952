using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The rows of a voyage bunker simulation: the ports, prices, emissions and consumptions.
    /// </summary>
    public class VoyageBunkerSimulation : ObservableData
    {
        public VoyageBunkerSimulatorPortViewSection PortLines { get; } = new VoyageBunkerSimulatorPortViewSection();

        public BunkerSimulatorPriceViewSection PriceLines { get; } = new BunkerSimulatorPriceViewSection();

        public BunkerSimulatorEmissionViewSection EmissionLines { get; } = new BunkerSimulatorEmissionViewSection();

        public BunkerSimulatorConsumptionViewSection ConsumptionLines { get; } = new BunkerSimulatorConsumptionViewSection();
    }
}
