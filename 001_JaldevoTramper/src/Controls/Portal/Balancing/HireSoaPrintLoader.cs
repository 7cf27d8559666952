using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Loads the hire statement that a payable balancing prints, from the store; a statement the store
    /// does not hold prints with its id alone.
    /// </summary>
    public static class HireSoaPrintLoader
    {
        public static HireSoa LoadFleetPayable(int balancingId) => Jaldevo.Tramper.ViewModel.Balancing.BalancingRecords.HireSoas.Get(balancingId) ?? new HireSoa { SoaId = balancingId };

        public static HireSoa LoadFreightPayable(int balancingId) => LoadFleetPayable(balancingId);
    }
}
