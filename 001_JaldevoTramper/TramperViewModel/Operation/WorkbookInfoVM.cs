using System.Collections.Generic;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of an operation workbook's info window: the workbook's particulars and the
    /// contracts it is related to.
    /// </summary>
    public class WorkbookInfoVM : ObservableData
    {
        private bool isWaiting;

        public OperationWorkbook WorkbookInfo { get; set; } = new OperationWorkbook();

        /// <summary>
        /// The related contract ids, by the id of the entry that holds them.
        /// </summary>
        public Dictionary<int, int?> ContractIds { get; } = new Dictionary<int, int?>();

        public bool IsWaiting { get => isWaiting; set => SetField(ref isWaiting, value); }

        public Result GetValidResult() => Result.Valid;

        /// <summary>
        /// Puts the contract <paramref name="selectedContractId" /> in the entry of <paramref name="contractId" />.
        /// </summary>
        public void ContractDetail(int? contractId, int? selectedContractId)
        {
            if (contractId.HasValue)
            {
                ContractIds[contractId.Value] = selectedContractId;
            }
        }

        public void DeleteContractDetail(int? contractId)
        {
            if (contractId.HasValue)
            {
                ContractIds.Remove(contractId.Value);
            }
        }

        public void ClearContractDetail(int? contractId)
        {
            if (contractId.HasValue && ContractIds.ContainsKey(contractId.Value))
            {
                ContractIds[contractId.Value] = null;
            }
        }

        /// <summary>
        /// The contracts are held here only, so there is nothing to fetch again.
        /// </summary>
        public void SyncFastContractInfo()
        {
            OnPropertyChanged(nameof(ContractIds));
        }
    }
}
