using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The portal's list of contracts (the store's "Contract" records, kept as IContract) and
    /// their folders.
    /// </summary>
    public class ContractListVM : PortalListVM, IDisposable
    {
        private const int PageSize = 100;

        /// <summary>
        /// The kind under which the store keeps the contracts and their folders.
        /// </summary>
        public const string Kind = "Contract";

        private readonly List<ContractItem> allContracts = new List<ContractItem>();
        private int loadedCount;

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
        public override void ClearSearchOption()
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
            Load();
            loadedCount = 0;
            Contracts.Clear();
            LoadMore();
        }

        /// <summary>
        /// The row of a stored contract.
        /// </summary>
        public static ContractItem ToItem(StoredRecord<IContract> record)
        {
            var contract = record.Value;
            var voyage = contract as VoyageContract;
            var timeCharter = contract as TimeCharterContract;
            return new ContractItem
            {
                ContractId = record.Id,
                Id = record.Id,
                ContractName = contract.Title,
                CharterType = contract.CharterType,
                ContractType = timeCharter != null ? Types.ContractType.TC : Types.ContractType.VC,
                CpDate = voyage?.PeriodFrom ?? timeCharter?.BaseDate,
                Owner = voyage?.OwnerName ?? timeCharter?.OwnerName,
                Charterer = voyage?.ChartererName ?? timeCharter?.ChartererName,
                Vessel = (voyage?.VesselInfo ?? timeCharter?.VesselInfo)?.Name,
                Cargo = voyage?.Shipments.Select(shipment => shipment.Cargo).FirstOrDefault(cargo => !string.IsNullOrEmpty(cargo)),
                LoadingOrDeliveryPort = voyage != null ? voyage.LoadingPort.FirstOrDefault()?.Port?.Name : timeCharter?.DeliveryPort?.Name,
                DischargingOrRedeliveryPort = voyage != null ? voyage.DischargingPort.FirstOrDefault()?.Port?.Name : timeCharter?.RedeliveryPort?.Name,
                LayDate = voyage?.LayDate,
                CancelDate = voyage?.CancelDate,
                Updated = record.Saved
            };
        }

        /// <summary>
        /// Reads the folders and the contracts of the selected folder (all, where none is
        /// selected) that meet the search conditions, in the order set.
        /// </summary>
        private void Load()
        {
            Folders.Clear();
            foreach (var folder in ServerStore.Folders(Kind).List())
                Folders.Add(ToFolder(folder));

            Func<StoredRecord<IContract>, object> order = OrderField == ContractOrderField.ContractName ? r => r.Value.Title
                : OrderField == ContractOrderField.ContractType ? r => r.Value.GetType().Name : (Func<StoredRecord<IContract>, object>)(r => r.Saved);
            var records = ServerStore.Records<IContract>(Kind).List(TreeFolder.FolderId, where: Matches, orderBy: order, descending: OrderDirection == OrderDirection.Desc);
            allContracts.Clear();
            var kind = ContractType is ContractType type ? KindOf(type) : KindOf(ContractCharterType);
            allContracts.AddRange(records.Select(ToItem).Where(item => kind == null || item.ContractType == kind));
        }

        /// <summary>
        /// The kind of contract (VC or TC) that a searched type stands for: the lists that pick a
        /// contract name a voyage charter also Voyage, Contract or Freight, and the freight
        /// statements' lists PB (the related freight statement takes a voyage charter) or Master;
        /// a time charter Charter, Hire or HirePurchase.
        /// </summary>
        private static ContractType KindOf(ContractType type) => type switch
        {
            Types.ContractType.Voyage or Types.ContractType.Contract or Types.ContractType.Freight or Types.ContractType.PB or Types.ContractType.Master => Types.ContractType.VC,
            Types.ContractType.Charter or Types.ContractType.Hire or Types.ContractType.HirePurchase => Types.ContractType.TC,
            _ => type
        };

        /// <summary>
        /// The kind that a searched charter type names where no contract type is searched (the hire
        /// statements' lists: time charter for a receivable, else voyage charter); a side (owner,
        /// charterer, pool, out), which no stored contract holds, narrows nothing.
        /// </summary>
        private static ContractType? KindOf(ContractCharterType? charterType) => charterType switch
        {
            Types.ContractCharterType.TimeCharter or Types.ContractCharterType.Time or Types.ContractCharterType.Demise or Types.ContractCharterType.Bareboat => Types.ContractType.TC,
            Types.ContractCharterType.VoyageCharter or Types.ContractCharterType.Voyage => Types.ContractType.VC,
            _ => null
        };

        /// <summary>
        /// Whether the contract meets every search condition: its name and status, the
        /// account, vessel, cargo and ports among its values, and the dates in their ranges.
        /// </summary>
        private bool Matches(IContract contract)
        {
            if (!string.IsNullOrEmpty(ContractName) && (contract.Title ?? string.Empty).IndexOf(ContractName, StringComparison.OrdinalIgnoreCase) < 0)
                return false;

            if (Status.HasValue && !Holds(contract, Status.Value.ToString()))
                return false;

            var voyage = contract as VoyageContract;
            var timeCharter = contract as TimeCharterContract;
            var cpDate = voyage?.PeriodFrom ?? timeCharter?.BaseDate;
            var layDate = voyage?.LayDate ?? timeCharter?.DeliveryCommenceDate;
            var cancelDate = voyage?.CancelDate ?? timeCharter?.RedeliveryCommenceDate;

            return Holds(contract, Account) && Holds(contract, VesselName) && Holds(contract, Cargo)
                && Holds(contract, LoadingOrDeliveryPort?.Name) && Holds(contract, DischargingOrRedeliveryPort?.Name)
                && InRange(cpDate, CpDateStart, CpDateEnd) && InRange(layDate, LayDateStart, LayDateEnd) && InRange(cancelDate, CancelDateStart, CancelDateEnd);
        }

        private static bool InRange(DateTime? date, DateTime? start, DateTime? end) =>
            (start == null && end == null) || (date.HasValue && (start == null || date >= start) && (end == null || date <= end));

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

        /// <summary>
        /// Leaves the selected folder: the list shows every contract again.
        /// </summary>
        public void CloseFolder()
        {
            TreeFolder.FolderId = null;
            OnPropertyChanged(nameof(TreeFolder));
            Refresh();
        }

        /// <summary>
        /// Makes a folder in the store, inside the selected one.
        /// </summary>
        public void AddFolder()
        {
            ServerStore.Folders(Kind).Create(nameof(Folder), TreeFolder.FolderId);
            RefreshFolders();
        }

        /// <summary>
        /// Keeps the name the selected folder was given in the tree.
        /// </summary>
        public void UpdateFolder()
        {
            if (TreeFolder.FolderId is int folderId && Folders.FirstOrDefault(f => f.Id == folderId) is Folder folder)
                ServerStore.Folders(Kind).Rename(folderId, folder.Name);
            RefreshFolders();
        }

        /// <summary>
        /// Moves the selected folder into the folder it was dropped on (to the top for none).
        /// </summary>
        public void MoveFolder()
        {
            if (TreeFolder.FolderId is int folderId)
                ServerStore.Folders(Kind).Move(folderId, DropFolderId);
            RefreshFolders();
        }

        /// <summary>
        /// Deletes the selected folder, with the folders under it, from the store.
        /// </summary>
        public void DeleteFolder()
        {
            if (TreeFolder.FolderId is int folderId)
                ServerStore.Folders(Kind).Delete(folderId);
            TreeFolder.FolderId = null;
            RefreshFolders();
        }

        private void RefreshFolders()
        {
            Refresh();
            OnPropertyChanged(nameof(Folders));
        }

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
        public List<UserInfo> GetUsersForFilter(int folderId) =>
            (ServerStore.Folders(Kind).Get(folderId)?.SharedWith ?? new List<string>()).Select(user => new UserInfo { Id = user, Name = user }).ToList();

        /// <summary>
        /// Deletes the contracts; one result per id.
        /// </summary>
        public List<(int contractId, Result<int> result)> DeleteContract(List<int> contractIds) =>
            Results(contractIds, id => ServerStore.Records<IContract>(Kind).Delete(id));

        /// <summary>
        /// Moves the contracts into the folder they were dropped on in the tree (the selected one
        /// where none was); one result per id.
        /// </summary>
        public List<(int contractId, Result<int> result)> MoveContract(List<int> contractIds) =>
            Results(contractIds, id => ServerStore.Records<IContract>(Kind).Move(id, DropFolderId ?? TreeFolder.FolderId));

        /// <summary>
        /// Runs the change on each contract and lists the contracts again; a contract the store
        /// does not hold gets an error.
        /// </summary>
        private List<(int contractId, Result<int> result)> Results(List<int> contractIds, Func<int, bool> change)
        {
            var results = contractIds.Distinct()
                .Select(id => (id, change(id) ? new Result<int>(id) : new Result<int>(string.Format("Contract {0} was not found.", id))))
                .ToList();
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
