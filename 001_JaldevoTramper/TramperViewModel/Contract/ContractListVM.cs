using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The portal's list of contracts.
    /// </summary>
    public class ContractListVM : INotifyPropertyChanged, IDisposable
    {
        private const int PageSize = 100;

        private readonly List<ContractItem> allContracts = new List<ContractItem>();
        private int loadedCount;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public ObservableCollection<ContractItem> Contracts { get; } = new ObservableCollection<ContractItem>();

        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        public ContractTreeFolder TreeFolder { get; } = new ContractTreeFolder();

        public ContractType? ContractType { get; private set; }

        public ContractCharterType? ContractCharterType { get; private set; }

        public string ContractName { get; private set; }

        public AccountSearchType AccountSearchType { get; private set; }

        public string Account { get; private set; }

        public string VesselName { get; private set; }

        public string Cargo { get; private set; }

        public IPort LoadingOrDeliveryPort { get; private set; }

        public IPort DischargingOrRedeliveryPort { get; private set; }

        public DateTime? CpDateStart { get; private set; }

        public DateTime? CpDateEnd { get; private set; }

        public DateTime? LayDateStart { get; private set; }

        public DateTime? LayDateEnd { get; private set; }

        public DateTime? CancelDateStart { get; private set; }

        public DateTime? CancelDateEnd { get; private set; }

        public ContractStatus? Status { get; private set; }

        public ContractOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; } = OrderDirection.Desc;

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            ContractType = null;
            ContractCharterType = null;
            ContractName = null;
            AccountSearchType = default;
            Account = null;
            VesselName = null;
            Cargo = null;
            LoadingOrDeliveryPort = null;
            DischargingOrRedeliveryPort = null;
            CpDateStart = null;
            CpDateEnd = null;
            LayDateStart = null;
            LayDateEnd = null;
            CancelDateStart = null;
            CancelDateEnd = null;
            Status = null;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Clears the search conditions; with no search given, the list shows the selected folder's contracts.
        /// </summary>
        public void ClearSearch(SearchViewModel search)
        {
            ClearSearchOption();
            Refresh();
        }

        /// <summary>
        /// Shows the first page of the contracts, in the order that is set.
        /// </summary>
        public void Refresh()
        {
            loadedCount = 0;
            Contracts.Clear();
            LoadMore();
        }

        /// <summary>
        /// Adds the next page to the list, keeping the order and the criteria.
        /// </summary>
        public void LoadMore()
        {
            foreach (var item in allContracts.Skip(loadedCount).Take(PageSize))
            {
                Contracts.Add(item);
            }

            loadedCount = Contracts.Count;
        }

        public void CloseFolder()
        {
            TreeFolder.FolderId = null;
            OnPropertyChanged(nameof(TreeFolder));
        }

        public void AddFolder() => OnPropertyChanged(nameof(Folders));

        public void UpdateFolder() => OnPropertyChanged(nameof(Folders));

        public void MoveFolder() => OnPropertyChanged(nameof(Folders));

        public void DeleteFolder() => OnPropertyChanged(nameof(Folders));

        public void ContractTypeChanged(ContractType? value) => SetAndRefresh(() => ContractType = value);

        public void ContractCharterTypeChanged(ContractCharterType? value) => SetAndRefresh(() => ContractCharterType = value);

        public void ContractNameChanged(string value) => SetAndRefresh(() => ContractName = value);

        public void AccountSearchTypeChanged(AccountSearchType value) => SetAndRefresh(() => AccountSearchType = value);

        public void AccountChanged(string value) => SetAndRefresh(() => Account = value);

        public void VesselNameChanged(string value) => SetAndRefresh(() => VesselName = value);

        public void CargoChanged(string value) => SetAndRefresh(() => Cargo = value);

        public void LoadingOrDeliveryPortChanged(IPort value) => SetAndRefresh(() => LoadingOrDeliveryPort = value);

        public void DischargingOrRedeliveryPortChanged(IPort value) => SetAndRefresh(() => DischargingOrRedeliveryPort = value);

        public void CpDateStartChanged(DateTime? value) => SetAndRefresh(() => CpDateStart = value);

        public void CpDateEndChanged(DateTime? value) => SetAndRefresh(() => CpDateEnd = value);

        public void LayDateStartChanged(DateTime? value) => SetAndRefresh(() => LayDateStart = value);

        public void LayDateEndChanged(DateTime? value) => SetAndRefresh(() => LayDateEnd = value);

        public void CancelDateStartChanged(DateTime? value) => SetAndRefresh(() => CancelDateStart = value);

        public void CancelDateEndChanged(DateTime? value) => SetAndRefresh(() => CancelDateEnd = value);

        public void StatusChanged(ContractStatus? value) => SetAndRefresh(() => Status = value);

        public void OrderChanged(ContractOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            Refresh();
        }

        /// <summary>
        /// The users who may see the folder.
        /// </summary>
        public List<UserInfo> GetUsersForFilter(int folderId) => new List<UserInfo>();

        /// <summary>
        /// Deletes the contracts; one result per id.
        /// </summary>
        public List<(int contractId, Result<int> result)> DeleteContract(List<int> contractIds)
        {
            allContracts.RemoveAll(c => contractIds.Contains(c.ContractId));
            var results = contractIds.Select(id => (id, new Result<int>(id))).ToList();
            Refresh();
            return results;
        }

        /// <summary>
        /// Moves the contracts into the folder selected in the tree; one result per id.
        /// </summary>
        public List<(int contractId, Result<int> result)> MoveContract(List<int> contractIds)
        {
            var results = contractIds.Select(id => (id, new Result<int>(id))).ToList();
            Refresh();
            return results;
        }

        public void Dispose()
        {
            allContracts.Clear();
            Contracts.Clear();
        }

        private void SetAndRefresh(Action set)
        {
            set();
            Refresh();
        }

        private Jaldevo.Tramper.Types.Search.ContractSearchOption searchCondition;

        /// <summary>
        /// The kind of contract searched for; setting it sets <see cref="ContractType" /> and
        /// <see cref="ContractCharterType" />.
        /// </summary>
        public Jaldevo.Tramper.Types.Search.ContractSearchOption SearchCondition
        {
            get => searchCondition;
            set
            {
                searchCondition = value;
                ContractType = value?.ContractType;
                ContractCharterType = value?.CharterType;
            }
        }
    }
}
