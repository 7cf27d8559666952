/*
 * Emission view modes of the bunker simulator: plan or resume.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum BunkerSimulatorEmissionViewType
    {
        Plan,
        Resume,
    }
}
