using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ContractUtil
    {
        /// <summary>
        /// The type of the contract by its class: voyage charter or time charter; any other is a
        /// plain contract.
        /// </summary>
        internal static ContractType GetContractType(IContract contract) => contract switch
        {
            VoyageCharterContract _ => ContractType.VoyageCharter,
            TimeCharterContract _ => ContractType.TimeCharter,
            _ => ContractType.Contract,
        };
    }
}
