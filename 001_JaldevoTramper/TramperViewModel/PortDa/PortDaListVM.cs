/*
 * Keeps a filtered, ordered list of the port DAs held in the store. Each Update method sets one
 * filter and then rebuilds the whole list through RefreshList; ApplyOrder and ClearFilters rebuild
 * it the same way after they change the order or clear the filters. RefreshList reads the store
 * with Matches as its predicate, and Matches combines its per-field conditions with
 * MatchesWorkbook, which looks up the DA's operation workbook. Text filters match as
 * case-insensitive substrings through Contains. Delete removes DAs from the store and drops their
 * rows from the shown list without reading the store again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortDa
{
    /// <summary>
    /// The portal's list of port disbursement accounts.
    /// </summary>
    public class PortDaListVM : PortalListVM
    {
        /// <summary>
        /// Leaves SelectSellingPds and SelectBuyingPds null.
        /// </summary>
        public PortDaListVM()
        {
        }

        /// <summary>
        /// A list that offers selling or buying accounts to pick; null leaves that side out.
        /// </summary>
        public PortDaListVM(bool? selectSellingPds, bool? selectBuyingPds)
        {
            SelectSellingPds = selectSellingPds;
            SelectBuyingPds = selectBuyingPds;
        }

        /// <summary>
        /// Both are fixed by the constructor, since they have no setter.
        /// </summary>
        public bool? SelectSellingPds { get; }
        public bool? SelectBuyingPds { get; }
    
        private bool? isAnchorageVisible;
        private bool? isVesselVisible;

        /// <summary>
        /// RefreshList clears and refills this same instance, so bound views get collection changes
        /// rather than a new list.
        /// </summary>
        public ObservableCollection<PortDaItem> PortDaList { get; } = new ObservableCollection<PortDaItem>();

        /// <summary>
        /// Only these two setters raise a change notification; the filter properties below refresh
        /// the list through Update instead.
        /// </summary>
        public bool? IsAnchorageVisible { get => isAnchorageVisible; set { isAnchorageVisible = value; OnPropertyChanged(nameof(IsAnchorageVisible)); } }

        public bool? IsVesselVisible { get => isVesselVisible; set { isVesselVisible = value; OnPropertyChanged(nameof(IsVesselVisible)); } }

        public PortDaStatus? Status { get; private set; }

        public PortRotationType? PortRotationType { get; private set; }

        public WorkbookType? WorkbookType { get; private set; }

        public string Anchorage { get; private set; }

        public string WorkbookName { get; private set; }

        public string SheetName { get; private set; }

        public string Vessel { get; private set; }

        public string CargoName { get; private set; }

        public string Account { get; private set; }

        public DateTime? DepartureAfterTime { get; private set; }

        public DateTime? DepartureBeforeTime { get; private set; }

        public Port Port { get; private set; }

        public bool? PortSof { get; private set; }

        public PortDaOrderField OrderField { get; private set; }

        /// <summary>
        /// Newest-first by default; OrderField starts at its enum's default value.
        /// </summary>
        public OrderDirection OrderDirection { get; private set; } = OrderDirection.Desc;

        public void UpdateStatus(PortDaStatus? value) => Update(() => Status = value);

        public void UpdatePortRotationType(PortRotationType? value) => Update(() => PortRotationType = value);

        public void UpdateWorkbookType(WorkbookType? value) => Update(() => WorkbookType = value);

        public void UpdateAnchorage(string value) => Update(() => Anchorage = value);

        public void UpdateWorkbookName(string value) => Update(() => WorkbookName = value);

        public void UpdateSheetName(string value) => Update(() => SheetName = value);

        public void UpdateVessel(string value) => Update(() => Vessel = value);

        public void UpdateCargoName(string value) => Update(() => CargoName = value);

        public void UpdateAccount(string value) => Update(() => Account = value);

        public void UpdateDepartureAfterTime(DateTime? value) => Update(() => DepartureAfterTime = value);

        public void UpdateDepartureBeforeTime(DateTime? value) => Update(() => DepartureBeforeTime = value);

        public void UpdatePort(Port value) => Update(() => Port = value);

        public void UpdatePortSof(bool? value) => Update(() => PortSof = value);

        public void ApplyOrder(PortDaOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            RefreshList(resetPage: true, reinitFilter: false);
        }

        /// <summary>
        /// Clears every filter and shows the list again.
        /// </summary>
        public void ClearFilters()
        {
            // The order chosen and the two visibility flags are kept; only the filters are reset.
            Status = null;
            PortRotationType = null;
            WorkbookType = null;
            Anchorage = null;
            WorkbookName = null;
            SheetName = null;
            Vessel = null;
            CargoName = null;
            Account = null;
            DepartureAfterTime = null;
            DepartureBeforeTime = null;
            Port = null;
            PortSof = null;
            ClearSearchOption();
            RefreshList(resetPage: true, reinitFilter: false);
        }

        /// <summary>
        /// Fills the list with the stored port DAs that pass the filters, in the order chosen.
        /// </summary>
        public void RefreshList(bool resetPage, bool reinitFilter)
        {
            // Matches runs on each stored record, and each record's value and saved flag become a
            // list row.
            var records = PortDaVM.Store.List(where: Matches);
            var items = records.Select(record => PortDaItem.From(record.Value, record.Saved));
            // The order field's name is looked up as a PortDaItem property; a field with no
            // property of that name keeps the store's order.
            var key = typeof(PortDaItem).GetProperty(OrderField.ToString());
            // Keys compare as objects through the default comparer, so rows with null keys come
            // first ascending and last descending.
            items = key == null ? items
                : OrderDirection == OrderDirection.Desc ? items.OrderByDescending(item => key.GetValue(item)) : items.OrderBy(item => key.GetValue(item));

            // The Select and ordering are lazy, so they run in the loop below, after the old rows
            // are cleared.
            PortDaList.Clear();
            foreach (var item in items)
                PortDaList.Add(item);
            OnPropertyChanged(nameof(PortDaList));
        }

        private bool Matches(PortDaData data)
        {
            // An explicit Port filter wins; otherwise the search option's port is used, but only
            // if it is a Port.
            var port = Port ?? SearchOption.SearchPort as Port;
            // Status is stored as an int, so the filter is cast to compare. A DA with no departure
            // time fails whenever either departure bound is set, because a lifted comparison with
            // null is false. Both bounds are inclusive. The Account filter passes a DA only if
            // some owner's share has a matching account, so a DA with no owners fails it. PortSof
            // true keeps the DAs that have a statement of facts, and false keeps those without.
            return (Status == null || data.Status == (int)Status.Value)
                && (PortRotationType == null || data.PortRotationType == PortRotationType)
                && Contains(data.Anchorage, Anchorage)
                && Contains(data.VesselName, Vessel)
                && (string.IsNullOrEmpty(Account) || data.PortChargeOwners.Any(owner => Contains(owner.Account, Account)))
                && (DepartureAfterTime == null || data.DepartureTime >= DepartureAfterTime)
                && (DepartureBeforeTime == null || data.DepartureTime <= DepartureBeforeTime)
                && (port == null || data.PortCode == port.Id)
                && (PortSof == null || (data.PortSof != null) == PortSof.Value)
                && MatchesWorkbook(data);
        }

        /// <summary>
        /// The workbook conditions, on the stored operation workbook of the DA: its type, its name, the
        /// name of one of its sheets and the cargoes of its sheets. A DA of no workbook passes only when none is set.
        /// </summary>
        private bool MatchesWorkbook(PortDaData data)
        {
            // With no workbook filter set, the store lookup is skipped.
            if (WorkbookType == null && string.IsNullOrEmpty(WorkbookName) && string.IsNullOrEmpty(SheetName) && string.IsNullOrEmpty(CargoName))
                return true;
            // A DA with no workbook id gets no workbook, and so fails any workbook filter.
            var workbook = data.OperationWorkbookId is int id ? Stubs.TramperServer.ServerStore.Records<OperationWorkbook>(Operation.WorkbookVM.StoreKind).Get(id) : null;
            if (workbook == null)
                return false;
            var row = Operation.OperationWorkbookDetailViewItem.Create(data.OperationWorkbookId.Value, workbook);
            // The workbook found is an operation workbook, so a type filter of any other
            // WorkbookType excludes every DA. The sheet filter passes if any one sheet's name
            // matches.
            return (WorkbookType == null || WorkbookType == Types.WorkbookType.Operation)
                && Contains(row.Workbook.WorkbookName, WorkbookName)
                && (string.IsNullOrEmpty(SheetName) || workbook.Sheets.Any(sheet => Contains(sheet.Name, SheetName)))
                && Contains(row.Cargo, CargoName);
        }

        /// <summary>
        /// An empty filter matches everything; a null value counts as empty. For example, "Santos"
        /// against "san" gives index 0, so it matches.
        /// </summary>
        private static bool Contains(string value, string part) =>
            string.IsNullOrEmpty(part) || (value ?? string.Empty).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// Keeps the changes made in the list when its window closes.
        /// </summary>
        public Task SaveUpdateItemsAsync() => Task.CompletedTask;

        /// <summary>
        /// Deletes the port DAs; one result per id.
        /// </summary>
        public List<(int, Result<int>)> Delete(List<int> portDaIds)
        {
            // ToList makes every delete happen here; an id the store does not delete gets an error
            // result, not an exception.
            var results = portDaIds.Select(id => (id, PortDaVM.Store.Delete(id) ? new Result<int>(id) : new Result<int>($"Port DA {id} is not stored."))).ToList();
            // The snapshot lets rows be removed while iterating; rows without an id are never
            // removed.
            foreach (var item in PortDaList.Where(p => p.Id.HasValue && portDaIds.Contains(p.Id.Value)).ToList())
            {
                PortDaList.Remove(item);
            }

            return results;
        }

        /// <summary>
        /// Every filter change rebuilds the list at once from the store.
        /// </summary>
        private void Update(Action set)
        {
            set();
            RefreshList(resetPage: true, reinitFilter: false);
        }

        /// <summary>
        /// The port DA that the port DA report prints.
        /// </summary>
        public PortDaData GetReport(int portDaId)
        {
            // An unknown id gives a blank DA holding only that id, never null.
            return PortDaVM.Store.Get(portDaId) ?? new PortDaData { PortDaId = portDaId };
        }

        /// <summary>
        /// What the list searches for.
        /// </summary>
        public PortDaSearchOption SearchOption { get; set; } = new PortDaSearchOption();

        /// <summary>
        /// Whether the list loads its port DAs as soon as it is shown.
        /// </summary>
        public bool LoadPortDasOnStart { get; private set; } = true;

        /// <summary>
        /// Sets whether the list loads on start; <paramref name="refresh" /> shows the list again at once.
        /// </summary>
        public void SetLoadPortDasOnStart(bool loadOnStart, bool refresh)
        {
            // Without refresh the new setting is only stored, and the list shown stays as it is.
            LoadPortDasOnStart = loadOnStart;
            if (refresh)
            {
                RefreshList(resetPage: true, reinitFilter: false);
            }
        }
    }
}
