using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Toolbox
{
    public static class Contract
    {
        /// <summary>
        /// The contract type as the lists show it, with how it is chartered.
        /// </summary>
        public static string GetContractType(ContractType contractType, ContractCharterType charterType) => $"{contractType} {charterType}";
    }
}
