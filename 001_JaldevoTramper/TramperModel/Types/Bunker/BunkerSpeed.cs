/*
 * Pairs one speed value with one consumption value.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerSpeed
    {
        public double Speed { get; set; }

        public double Consumption { get; set; }
    }
}
