namespace Jaldevo.Tramper.Types.Contract
{
    public static class IContractExtensions
    {
        /// <summary>
        /// The contract as the search options name it.
        /// </summary>
        public static ContractInfo ToContractInfo(this IContract contract) =>
            contract == null ? null : new ContractInfo { ContractId = contract.ContractId, ContractName = contract.Title };
    

        public static ContractInfo ToRelatedContract(this IContract contract) => ToContractInfo(contract);
    }
}
