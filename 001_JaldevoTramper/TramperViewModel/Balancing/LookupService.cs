using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// Looks up the reference data the balancing lists search by. The contract server is not
    /// rebuilt, so a contract is known by its id alone.
    /// </summary>
    public class LookupService
    {
        public static LookupService Current { get; } = new LookupService();

        public ContractInfo GetContractBy(int contractId) => new ContractInfo { Id = contractId };
    }
}
