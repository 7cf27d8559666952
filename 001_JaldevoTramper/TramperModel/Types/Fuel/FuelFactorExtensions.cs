using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Fuel
{
    /// <summary>
    /// The factor tables themselves are not in the repository: each look-up gives an empty set of factors.
    /// </summary>
    public static class FuelFactorExtensions
    {
        public static GwpFactor ToGwpFactor(this IpccReportType ipccReportType)
        {
            return new GwpFactor();
        }

        public static GhgFactor ToGhgFactor(this BunkerType bunkerType)
        {
            return new GhgFactor { WellToTank = 0 };
        }
    }
}
