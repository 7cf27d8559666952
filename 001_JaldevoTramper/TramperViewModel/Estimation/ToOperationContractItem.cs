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

        /// <summary>
        /// The kind of the contract chosen, as its window is opened by: a time charter contract of
        /// the store is a time charter, any other a voyage charter.
        /// </summary>
        public ContractType ContractType =>
            ContractWorkbookId is int id && Contract.ContractRecords.Store.Get(id) is Types.Contract.TimeCharterContract
                ? ContractType.TimeCharter
                : ContractType.VoyageCharter;

        public int? ContractWorkbookId { get; }

        public ToOperationContractItem Item => ContractWorkbookId == null ? null : this;
    }
}
