using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The contracts an operation starts with, as the start window's contract tab lists them.
    /// </summary>
    public class ToOperationContractTab
    {
        public ToOperationContractTab(IDictionary<ContractType, int?> contracts)
        {
            ContractList = contracts.Select(contract => new ToOperationContractItem(contract.Key, contract.Value)).ToList();
        }

        public IReadOnlyList<ToOperationContractItem> ContractList { get; }

        /// <summary>
        /// Whether the contract list window loads the contracts at once.
        /// </summary>
        public bool IsLoadingContractList { get; set; } = true;

        /// <summary>
        /// Whether the contract list window starts with its search condition applied.
        /// </summary>
        public bool IsAppliedContractCondition { get; set; }
    }
}
