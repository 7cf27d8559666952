using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of an operation workbook's information window: the workbook and the contracts
    /// related to it.
    /// </summary>
    public class WorkbookInfoVM : INotifyPropertyChanged
    {
        private bool isWaiting;

        public event PropertyChangedEventHandler PropertyChanged;

        private OperationWorkbook workbookInfo = new OperationWorkbook();

        /// <summary>
        /// The workbook; set, the contracts of the store and the workbook's own are listed.
        /// </summary>
        public OperationWorkbook WorkbookInfo
        {
            get => workbookInfo;
            set
            {
                workbookInfo = value ?? new OperationWorkbook();
                LoadContracts();
            }
        }

        /// <summary>
        /// Lists the contracts of the store, and among them those the workbook was started with.
        /// </summary>
        private void LoadContracts()
        {
            AllContracts.Clear();
            Contracts.Clear();
            foreach (var record in Contract.ContractRecords.Store.List())
            {
                var contract = record.Value;
                AllContracts.Add(new ContractItem
                {
                    Id = record.Id,
                    ContractId = record.Id,
                    ContractName = contract.Title,
                    CharterType = contract.CharterType,
                    ContractType = contract is TimeCharterContract ? ContractType.TimeCharter : ContractType.VoyageCharter,
                });
            }
            foreach (var id in workbookInfo.ContractIds.Values.Where(id => id != null).Distinct())
            {
                var contract = AllContracts.FirstOrDefault(c => c.Id == id);
                if (contract != null)
                    Contracts.Add(contract);
            }
        }

        /// <summary>
        /// The related contracts become the workbook's, one a contract type.
        /// </summary>
        private void KeepContracts()
        {
            workbookInfo.ContractIds.Clear();
            foreach (var contract in Contracts)
                workbookInfo.ContractIds[contract.ContractType] = contract.Id;
        }

        /// <summary>
        /// The contracts related to the workbook.
        /// </summary>
        public ObservableCollection<ContractItem> Contracts { get; } = new ObservableCollection<ContractItem>();

        /// <summary>
        /// The contracts a related contract can be picked from.
        /// </summary>
        public ObservableCollection<ContractItem> AllContracts { get; } = new ObservableCollection<ContractItem>();

        public bool IsWaiting
        {
            get { return isWaiting; }
            set
            {
                isWaiting = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsWaiting)));
            }
        }

        public Result GetValidResult() => Result.Valid;

        /// <summary>
        /// Puts the contract <paramref name="newContractId" /> of <see cref="AllContracts" /> in
        /// place of the related contract <paramref name="contractId" />, or adds it when that one is not related.
        /// </summary>
        public void ContractDetail(int? contractId, int? newContractId)
        {
            var contract = AllContracts.FirstOrDefault(c => c.Id == newContractId);
            if (contract == null)
                return;
            var old = Contracts.FirstOrDefault(c => c.Id == contractId);
            if (old == null)
                Contracts.Add(contract);
            else
                Contracts[Contracts.IndexOf(old)] = contract;
            KeepContracts();
        }

        public void DeleteContractDetail(int? contractId) => RemoveContract(contractId);

        public void ClearContractDetail(int? contractId) => RemoveContract(contractId);

        /// <summary>
        /// Takes the related contracts again from <see cref="AllContracts" />.
        /// </summary>
        public void SyncFastContractInfo()
        {
            for (int i = 0; i < Contracts.Count; i++)
            {
                var contract = AllContracts.FirstOrDefault(c => c.Id == Contracts[i].Id);
                if (contract != null)
                    Contracts[i] = contract;
            }
        }

        private void RemoveContract(int? contractId)
        {
            var contract = Contracts.FirstOrDefault(c => c.Id == contractId);
            if (contract != null)
                Contracts.Remove(contract);
            KeepContracts();
        }
    }
}
