/*
 * Kinds of price row: none, an item row, or the total row.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum BunkerSimulatorPriceViewType
    {
        None,
        Item,
        TotalRow,
    }
}
