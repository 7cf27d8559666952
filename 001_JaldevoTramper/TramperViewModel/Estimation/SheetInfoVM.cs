using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of an estimation sheet's info window.
    /// </summary>
    public class SheetInfoVM : ObservableData
    {
        public SheetInfoVM(ISheet sheet)
        {
            Sheet = sheet;
        }

        public ISheet Sheet { get; }

        /// <summary>
        /// The contract chosen for the sheet, by contract type; null for a contract entry that is
        /// added but not chosen yet.
        /// </summary>
        public System.Collections.Generic.Dictionary<ContractType, int?> Contracts { get; } = new System.Collections.Generic.Dictionary<ContractType, int?>();

        /// <summary>
        /// The side of the contracts a sheet is estimated against: a voyage sheet takes voyage
        /// contracts, the other sheets charter-out ones.
        /// </summary>
        public ContractCharterType Concern => Sheet.SheetType == SheetType.Voyage ? ContractCharterType.Voyage : ContractCharterType.Out;

        public void OnAddContractItem(ContractType contractType)
        {
            if (Contracts.ContainsKey(contractType))
                return;
            Contracts[contractType] = null;
            OnPropertyChanged(nameof(Contracts));
        }

        public void OnDeleteContractItem(ContractType contractType)
        {
            if (Contracts.Remove(contractType))
                OnPropertyChanged(nameof(Contracts));
        }

        /// <summary>
        /// Takes the contract picked in the contract list; no contract (id 0) changes nothing.
        /// </summary>
        public void OnContractListClick(ContractType contractType, int contractId)
        {
            if (contractId == 0)
                return;
            Contracts[contractType] = contractId;
            if (!Sheet.ContractIndices.Contains(contractId))
                Sheet.ContractIndices.Add(contractId);
            OnPropertyChanged(nameof(Contracts));
        }

        /// <summary>
        /// Takes the contract edited in its window.
        /// </summary>
        public void OnContractItemClickCore(ContractType contractType, Jaldevo.Tramper.Types.Contract.IContract contract)
        {
            if (contract?.ContractId == null)
                return;
            OnContractListClick(contractType, contract.ContractId.Value);
        }
    }
}
