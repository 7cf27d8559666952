namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The bunker part of an operation voyage sheet's view model.
    /// </summary>
    public class VoyageBunkerVM
    {
        public BunkerStockVM BunkerStockVM { get; } = new BunkerStockVM();
    }
}
