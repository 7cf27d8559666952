/*
 * Kinds of comparison in the bunker simulator: speed or speed type.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum BunkerSimulatorComparisonViewType
    {
        Speed,
        SpeedType,
    }
}
