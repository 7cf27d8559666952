using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A contract entry of an operation to start: its type and the contract workbook chosen, if
    /// any. An entry whose workbook is not chosen yet holds no contract (<see cref="Item" /> is null).
    /// </summary>
    public class ToOperationContractItem
    {
        public ToOperationContractItem(ContractType type, int? contractWorkbookId)
        {
            Type = type;
            ContractWorkbookId = contractWorkbookId;
        }

        public ContractType Type { get; }

        public ContractType ContractType => Type;

        public int? ContractWorkbookId { get; }

        public ToOperationContractItem Item => ContractWorkbookId == null ? null : this;
    }
}
