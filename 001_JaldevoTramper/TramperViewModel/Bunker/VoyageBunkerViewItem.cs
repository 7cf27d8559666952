using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The bunkers of the voyage bunker simulator: the quantity rows, one for each bunker type the
    /// sheet uses.
    /// </summary>
    public class VoyageBunkerViewItem : ObservableData
    {
        public BunkerSimulatorConsumptionViewSection BunkerQuantity { get; } = new BunkerSimulatorConsumptionViewSection();
    }
}
