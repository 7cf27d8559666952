/*
 * Detail level of bunker simulator data; Simple is the only level.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum BunkerSimulatorDataLevel
    {
        Simple,
    }
}
