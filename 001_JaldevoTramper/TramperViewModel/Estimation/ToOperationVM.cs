using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the window that starts an operation from an estimation workbook: the voyage
    /// particulars, the contracts the operation starts with and the statistics items still to be
    /// assigned.
    /// </summary>
    public class ToOperationVM : ObservableData
    {
        private string voyageNumber;
        private string remark;

        public int WorkbookId { get; set; }

        public VesselData Vessel { get; set; }

        public string VoyageNumber { get => voyageNumber; set => SetField(ref voyageNumber, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }

        public ObservableCollection<InvalidStatisticsViewItem> StatisticsItem { get; } = new ObservableCollection<InvalidStatisticsViewItem>();

        /// <summary>
        /// The contract workbook id the operation starts with, by contract type; null for a
        /// contract entry that is added but not chosen yet.
        /// </summary>
        public Dictionary<ContractType, int?> Contracts { get; } = new Dictionary<ContractType, int?>();

        public void AddContractItem(ContractType contractType)
        {
            if (!Contracts.ContainsKey(contractType))
            {
                Contracts[contractType] = null;
                OnPropertyChanged(nameof(Contracts));
            }
        }

        public void DeleteContractItem(ContractType contractType)
        {
            if (Contracts.Remove(contractType))
            {
                OnPropertyChanged(nameof(Contracts));
            }
        }

        public void ImportContractItem(ContractType contractType, int? contractWorkbookId)
        {
            Contracts[contractType] = contractWorkbookId;
            OnPropertyChanged(nameof(Contracts));
        }

        public void OnChanged(InvalidStatisticsViewItem item, object value, int? id)
        {
            OnPropertyChanged(nameof(StatisticsItem));
        }

        public void RefreshAccounts()
        {
            OnPropertyChanged(nameof(StatisticsItem));
        }

        public bool IsExistDuplicatedAccountNames(string accountName) =>
            StatisticsItem.Count(item => item.Account == accountName) > 1;

        public bool IsExistDuplicatedCargoNames(string cargoName) =>
            StatisticsItem.Count(item => item.Cargo == cargoName) > 1;
    

        public void OnApplyAccounts(int accountId, int? oldAccountId, string accountName)
        {
            foreach (var item in StatisticsItem.Where(i => i.Account == accountName))
            {
                item.AccountId = accountId.ToString();
            }
            OnPropertyChanged(nameof(StatisticsItem));
        }

        public void OnApplyCargoes(int cargoId, string cargoName, int? oldCargoId)
        {
            foreach (var item in StatisticsItem.Where(i => i.Cargo == cargoName))
            {
                item.CargoId = cargoId.ToString();
            }
            OnPropertyChanged(nameof(StatisticsItem));
        }

        /// <summary>
        /// The sheet of the estimation workbook the operation starts from.
        /// </summary>
        public ISheetVM Workbook { get; set; }

        /// <summary>
        /// The contract entries of the main tab.
        /// </summary>
        public ToOperationContractTab MainTabItem => new ToOperationContractTab(Contracts);

        /// <summary>
        /// The id of the operation started; 0 until <see cref="StartOperation" /> has made it.
        /// </summary>
        public int OperationId { get; set; }

        /// <summary>
        /// Makes the operation workbook of the sheet, with the vessel, voyage number, remark and
        /// contracts chosen, in the folder, and keeps its id in <see cref="OperationId" />.
        /// </summary>
        public int StartOperation(int? folderId)
        {
            OperationId = Operation.WorkbookVM.Create(Workbook?.Sheet, Workbook?.Name, Vessel, VoyageNumber, VoyageNumber, Remark,
                Contracts, WorkbookId > 0 ? WorkbookId : (int?)null, folderId);
            return OperationId;
        }
    }
}
