using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Loads the hire statement that a payable balancing prints. The balancing server is not rebuilt, so the
    /// statement holds its id alone.
    /// </summary>
    public static class HireSoaPrintLoader
    {
        public static HireSoa LoadFleetPayable(int balancingId) => new HireSoa { SoaId = balancingId };

        public static HireSoa LoadFreightPayable(int balancingId) => new HireSoa { SoaId = balancingId };
    }
}
