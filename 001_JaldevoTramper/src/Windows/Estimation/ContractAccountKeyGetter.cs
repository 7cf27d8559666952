using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ContractAccountKeyGetter
    {
        /// <summary>
        /// The vessel the contract names; null for a contract that names none.
        /// </summary>
        internal static ContractVessel GetKey(IContract contract) => (contract as VoyageContract)?.Vessel;
    }
}
