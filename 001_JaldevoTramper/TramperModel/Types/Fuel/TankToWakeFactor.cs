/*
 * Pairs emission factors, created non-null, with a slip figure.
 */
namespace Jaldevo.Tramper.Types.Fuel
{
    public class TankToWakeFactor
    {
        public GhgEmissionFactor EmissionFactor { get; set; } = new GhgEmissionFactor();

        public double Slip { get; set; }
    }
}
