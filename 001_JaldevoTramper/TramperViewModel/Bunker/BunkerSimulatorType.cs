/*
 * Simulator types of the bunker simulator: Average, Fifo or Tc.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum BunkerSimulatorType
    {
        Average,
        Fifo,
        Tc,
    }
}
