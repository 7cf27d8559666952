/*
 * Holds one voyage charter contract while its window edits it: Setup or Load reads it from
 * ContractRecords.Store, and Save or SaveNew writes it back through ContractRecords.Save. Swapping
 * the contract always goes through SetContract, which pads the row lists and moves the change
 * handler, so property changes the contract raises set IsChanged. Most edit methods also call
 * MarkChanged themselves; IsChanged is cleared only by Setup, Save and SaveNew. The backed
 * properties raise PropertyChanged only when their value differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// A voyage charter contract as its window edits it, read from and written to the contract store.
    /// </summary>
    public class VoyageContractVM : INotifyPropertyChanged, IDisposable
    {
        private bool isReadOnly;
        private bool isChanged;
        private bool showLayCanDateOnly;
        private int? folderId;
        private string folderPath;
        private TimeZoneType layCanTimeZoneType;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Replaced only by SetContract, which moves the change handler to the new contract.
        /// </summary>
        public VoyageContract Contract { get; private set; } = new VoyageContract();

        public bool IsReadOnly { get => isReadOnly; set => SetField(ref isReadOnly, value, nameof(IsReadOnly)); }

        public bool IsChanged { get => isChanged; private set => SetField(ref isChanged, value, nameof(IsChanged)); }

        public bool ShowLayCanDateOnly { get => showLayCanDateOnly; set => SetField(ref showLayCanDateOnly, value, nameof(ShowLayCanDateOnly)); }

        public int? FolderId { get => folderId; private set => SetField(ref folderId, value, nameof(FolderId)); }

        public string FolderPath { get => folderPath; private set => SetField(ref folderPath, value, nameof(FolderPath)); }

        public TimeZoneType LayCanTimeZoneType { get => layCanTimeZoneType; private set => SetField(ref layCanTimeZoneType, value, nameof(LayCanTimeZoneType)); }

        /// <summary>
        /// The quantity unit of the shipments, which the rate and liner term dialogs use.
        /// </summary>
        public UnitType? Margin => Contract.Shipments.Select(item => item.Unit).FirstOrDefault(unit => unit.HasValue)
            ?? Contract.TotalShipments.Select(item => item.Unit).FirstOrDefault(unit => unit.HasValue);

        /// <summary>
        /// Workbook id and sheet index pairs; the same pair may be added twice, and
        /// RemoveRelatedEstimation drops every matching pair.
        /// </summary>
        public List<(int WorkbookId, int SheetIndex)> RelatedEstimations { get; } = new List<(int WorkbookId, int SheetIndex)>();

        /// <summary>
        /// Operation ids; a duplicated id loses only its first occurrence on
        /// RemoveRelatedOperation.
        /// </summary>
        public List<int> RelatedOperations { get; } = new List<int>();

        public void Dispose()
        {
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Uses the type's default equality, so re-setting an equal value raises nothing; e.g.
        /// setting IsChanged to true while it is already true notifies no one.
        /// </summary>
        private void SetField<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Pads every row list of the incoming contract to at least one row before it becomes
        /// current, then announces Contract and also Margin, whose value depends on the shipments.
        /// </summary>
        private void SetContract(VoyageContract contract)
        {
            KeepEditingRow(contract.TotalShipments);
            KeepEditingRow(contract.Shipments);
            KeepEditingRow(contract.LoadingPort);
            KeepEditingRow(contract.DischargingPort);
            KeepEditingRow(contract.Freights);
            KeepEditingRow(contract.Brokerages);

            // Unhooking the old contract keeps edits to a dropped contract from marking this one
            // changed.
            if (Contract != null)
            {
                Contract.PropertyChanged -= Contract_PropertyChanged;
            }

            Contract = contract;
            Contract.PropertyChanged += Contract_PropertyChanged;
            OnPropertyChanged(nameof(Contract));
            OnPropertyChanged(nameof(Margin));
        }

        /// <summary>
        /// Any property change raised by the contract marks the edit unsaved.
        /// </summary>
        private void Contract_PropertyChanged(object sender, PropertyChangedEventArgs e) => MarkChanged();

        private void MarkChanged() => IsChanged = true;

        /// <summary>
        /// Loads the stored contract of the id.
        /// </summary>
        public void Load(int contractId) => Setup(contractId);

        /// <summary>
        /// Sets up the stored contract of the id, or a new contract when there is none.
        /// </summary>
        public void Setup(int? contractId)
        {
            // A null id skips the store; an id with no stored record also gives null, and both
            // lead to a new empty contract.
            var stored = contractId is int id ? ContractRecords.Store.Find(id) : null;
            var contract = stored?.Value as VoyageContract ?? new VoyageContract();
            // Example: Setup(7) with no record 7 gives a new contract whose ContractId is null,
            // not 7.
            contract.ContractId = stored == null ? null : contractId;
            SetContract(contract);
            // FolderId follows the record, and is null without one.
            FolderId = stored?.FolderId;
            RelatedEstimations.Clear();
            RelatedOperations.Clear();
            // Reset last, after SetContract and the folder update, so a freshly set up contract
            // counts as unchanged whatever the steps above raised.
            IsChanged = false;
        }

        /// <summary>
        /// Takes the terms of the stored contract of the id; this contract keeps its own id and title.
        /// </summary>
        public void ImportContract(int contractId)
        {
            // Returns with nothing changed when the id has no stored value or it is not a voyage
            // contract.
            if (!(ContractRecords.Store.Get(contractId) is VoyageContract source))
                return;

            // The fetched contract takes this contract's id and title and records the imported id
            // as its source, so it carries this contract's identity, not the source's.
            source.ContractId = Contract.ContractId;
            source.Title = Contract.Title;
            source.SourceContractId = contractId;
            SetContract(source);
            // Marked changed because the imported terms are not yet stored.
            MarkChanged();
        }

        /// <summary>
        /// Stores the contract under its id.
        /// </summary>
        public void Save()
        {
            // Passes false where SaveNew passes true; the callback writes the id it receives back
            // into the contract.
            ContractRecords.Save(Contract, false, FolderId, id => Contract.ContractId = id);
            // Cleared only after the save call returns, so a save that throws leaves IsChanged
            // set.
            IsChanged = false;
        }

        /// <summary>
        /// Stores the contract as a new one in the folder; it gets its new id.
        /// </summary>
        public void SaveNew(string folderPath, int folderId)
        {
            // The folder is recorded before saving, so it stays set even if the save throws.
            FolderPath = folderPath;
            FolderId = folderId;
            ContractRecords.Save(Contract, true, folderId, id => Contract.ContractId = id);
            IsChanged = false;
        }

        /// <summary>
        /// No duplicate check; the same pair can be added twice.
        /// </summary>
        public void AddRelatedEstimation(int workbookId, int sheetIndex)
        {
            RelatedEstimations.Add((workbookId, sheetIndex));
            MarkChanged();
        }

        /// <summary>
        /// dataId is matched against SheetIndex; every matching pair is removed, and the contract
        /// is marked changed even when none matched.
        /// </summary>
        public void RemoveRelatedEstimation(int workbookId, int dataId)
        {
            RelatedEstimations.RemoveAll(item => item.WorkbookId == workbookId && item.SheetIndex == dataId);
            MarkChanged();
        }

        /// <summary>
        /// The id is appended even if already present.
        /// </summary>
        public void AddRelatedOperation(int dataId)
        {
            RelatedOperations.Add(dataId);
            MarkChanged();
        }

        /// <summary>
        /// Removes only the first occurrence, and marks the contract changed even when the id was
        /// absent.
        /// </summary>
        public void RemoveRelatedOperation(int dataId)
        {
            RelatedOperations.Remove(dataId);
            MarkChanged();
        }

        /// <summary>
        /// The vessel picked: the contract's vessel (VesselInfo, its vessel data) becomes the stored
        /// vessel of the id, its name the vessel's; none without an id.
        /// </summary>
        public void SetVesselId(int? vesselId)
        {
            // The id is written first; VesselInfo then holds the stored vessel of the id, or a
            // vessel data carrying only the id when none is stored, and a null id clears it.
            Contract.Vessel.VesselId = vesselId;
            Contract.VesselInfo = vesselId is int id ? ViewModel.Vessel.VesselListVM.ReadStoredVessel(id) ?? new VesselData { Id = id, VesselId = id } : null;
            // The name is read from Contract.Vessel.Vessel; a null there gives a null name.
            Contract.Vessel.Name = Contract.Vessel.Vessel?.Name;
            MarkChanged();
        }

        /// <summary>
        /// A vessel typed by name alone, also as the contract's vessel data.
        /// </summary>
        public void SetVesselName(string name)
        {
            // Clearing the id detaches the vessel from any stored one; a null or empty name clears
            // VesselInfo as well.
            Contract.Vessel.VesselId = null;
            Contract.Vessel.Name = name;
            Contract.VesselInfo = string.IsNullOrEmpty(name) ? null : VesselData.Create(name);
            MarkChanged();
        }

        /// <summary>
        /// Replaces the vessel data only; the vessel id and name stay as they are.
        /// </summary>
        public void SetVesselData(VesselData vessel)
        {
            Contract.VesselInfo = vessel;
            MarkChanged();
        }

        /// <summary>
        /// Inserts after the given row, and an out-of-range index appends. Example: with 3 rows,
        /// index 1 inserts at position 2, while index 3 or -1 inserts at position 3.
        /// </summary>
        private static void Insert<T>(IList<T> list, int index, T item)
        {
            list.Insert(index < 0 || index >= list.Count ? list.Count : index + 1, item);
        }

        /// <summary>
        /// An out-of-range index removes nothing. Afterwards an emptied list gets a fresh empty
        /// row, so removing index 0 of a one-row list still leaves one new blank row.
        /// </summary>
        private static void RemoveAt<T>(IList<T> list, int index) where T : new()
        {
            if (index >= 0 && index < list.Count)
            {
                list.RemoveAt(index);
            }

            KeepEditingRow(list);
        }

        /// <summary>
        /// A list without rows takes an empty one, the first editing row its grid is typed into: the
        /// grids' add buttons sit in their rows, and a port chosen in row handle 0 moves on to the
        /// next grid (VoyageContractWindow.RaisePortChanged).
        /// </summary>
        private static void KeepEditingRow<T>(IList<T> list) where T : new()
        {
            // Only an empty list is padded, so a list with rows never gains an extra blank one.
            if (list.Count == 0)
            {
                list.Add(new T());
            }
        }

        /// <summary>
        /// The Add methods insert a new blank row after the given index through Insert, then mark
        /// the contract changed.
        /// </summary>
        public void AddBrokerage(int index)
        {
            Insert(Contract.Brokerages, index, new Commission());
            MarkChanged();
        }

        public void AddLoadingPort(int index)
        {
            Insert(Contract.LoadingPort, index, new ContractPort());
            MarkChanged();
        }

        public void AddDischargingPort(int index)
        {
            Insert(Contract.DischargingPort, index, new ContractPort());
            MarkChanged();
        }

        public void AddFreightInfo(int index)
        {
            Insert(Contract.Freights, index, new ContractFreight());
            MarkChanged();
        }

        public void AddShipment(int index)
        {
            Insert(Contract.Shipments, index, new ContractShipment());
            MarkChanged();
        }

        public void AddTotalShipment(int index)
        {
            Insert(Contract.TotalShipments, index, new ContractShipment());
            MarkChanged();
        }

        /// <summary>
        /// The Remove methods delete the row through RemoveAt, which keeps at least one row, and
        /// mark the change even when the index was out of range.
        /// </summary>
        public void RemoveBrokerage(int index)
        {
            RemoveAt(Contract.Brokerages, index);
            MarkChanged();
        }

        public void RemoveLoadingPort(int index)
        {
            RemoveAt(Contract.LoadingPort, index);
            MarkChanged();
        }

        public void RemoveDischargingPort(int index)
        {
            RemoveAt(Contract.DischargingPort, index);
            MarkChanged();
        }

        public void RemoveFreight(int index)
        {
            RemoveAt(Contract.Freights, index);
            MarkChanged();
        }

        public void RemoveShipment(int index)
        {
            RemoveAt(Contract.Shipments, index);
            MarkChanged();
        }

        public void RemoveTotalShipment(int index)
        {
            RemoveAt(Contract.TotalShipments, index);
            MarkChanged();
        }

        /// <summary>
        /// This and the following setters replace one part of the given port row in place and mark
        /// the change.
        /// </summary>
        public void ChangePort(ContractPort contractPort, IPort port)
        {
            contractPort.Port = port;
            MarkChanged();
        }

        public void SetFreightTax(ContractPort contractPort, Commission freightTax)
        {
            contractPort.FreightTax = freightTax;
            MarkChanged();
        }

        public void SetLinerTerm(ContractPort contractPort, ContractLinerTerm linerTerm)
        {
            contractPort.LinerTerm = linerTerm;
            MarkChanged();
        }

        /// <summary>
        /// The laytime detail is stored in the row's Freight property.
        /// </summary>
        public void SetLaytimeDetail(ContractPort contractPort, ContractLaytime freight)
        {
            contractPort.Freight = freight;
            MarkChanged();
        }

        public void SetDetention(ContractPort contractPort, ContractDetention detention)
        {
            contractPort.Detention = detention;
            MarkChanged();
        }

        /// <summary>
        /// The lay date may not come after the cancel date.
        /// </summary>
        public IResult CheckLayCan() =>
            Contract.LayDate > Contract.CancelDate ? Result.Error(nameof(CheckLayCan)) : Result.Valid;

        /// <summary>
        /// The period may not end before it starts.
        /// </summary>
        public IResult CheckTotalShipmentPeriod() =>
            Contract.PeriodFrom > Contract.PeriodTo ? Result.Error(nameof(CheckTotalShipmentPeriod)) : Result.Valid;

        /// <summary>
        /// Fills only total shipment rows with no quantity and keeps the rest. Example: quantities
        /// null, 500, null with value 100 become 100, 500, 100.
        /// </summary>
        public void SetDefaultMinShipment(int value)
        {
            foreach (var shipment in Contract.TotalShipments.Where(item => item.Quantity == null))
            {
                shipment.Quantity = value;
            }

            MarkChanged();
        }

        /// <summary>
        /// The same fill as above, applied to the shipment rows instead of the total shipment rows.
        /// </summary>
        public void SetDefaultMaxShipment(int value)
        {
            foreach (var shipment in Contract.Shipments.Where(item => item.Quantity == null))
            {
                shipment.Quantity = value;
            }

            MarkChanged();
        }

        /// <summary>
        /// The margin corrections only mark the contract changed; the row index is not used.
        /// </summary>
        public void CorrectTotalShipmentMargin(int rowIndex) => MarkChanged();

        public void CorrectShipmentMargin(int rowIndex) => MarkChanged();

        /// <summary>
        /// Margin is announced again because a shipment's unit may have changed it.
        /// </summary>
        public void CorrectShipment()
        {
            OnPropertyChanged(nameof(Margin));
            MarkChanged();
        }

        public void CorrectFreight(int rowIndex) => MarkChanged();

        /// <summary>
        /// An empty cancel date takes the lay date when the lay/can popup opens.
        /// </summary>
        public void OnLayCanPopupOpened()
        {
            // Example: with a lay date and no cancel date, the cancel date becomes the lay date,
            // which CheckLayCan accepts; a set cancel date is never overwritten.
            if (Contract.CancelDate == null && Contract.LayDate != null)
            {
                Contract.CancelDate = Contract.LayDate;
            }
        }

        public void SetLayCanTimeZoneType(TimeZoneType timeZoneType)
        {
            LayCanTimeZoneType = timeZoneType;
            MarkChanged();
        }

        public void ChangeBrokerageRateType(int rowIndex, CommissionRateType rateType)
        {
            // An out-of-range row is ignored and nothing is marked changed.
            if (rowIndex >= 0 && rowIndex < Contract.Brokerages.Count)
            {
                Contract.Brokerages[rowIndex].RateType = rateType;
                MarkChanged();
            }
        }

        /// <summary>
        /// The shipments naming the cargo <paramref name="sourceName" />, or holding one of the
        /// duplicated ids, take the cargo id <paramref name="sourceId" />.
        /// </summary>
        public void ApplyDuplicatedCargoesId(IEnumerable<int> duplicatedIds, int? sourceId, string sourceName)
        {
            // A null id list counts as empty, and then only the name match applies.
            var ids = duplicatedIds?.ToList() ?? new List<int>();
            foreach (var shipment in Contract.Shipments.Concat(Contract.TotalShipments))
            {
                // Example: ids {4} and name X: a row with cargo X or cargo id 4 takes sourceId,
                // while a row with cargo Y and id 5 is kept.
                if (shipment.Cargo == sourceName || (shipment.CargoId is int id && ids.Contains(id)))
                    shipment.CargoId = sourceId;
            }
            MarkChanged();
        }

        /// <summary>
        /// True when at least two rows across both shipment lists name the cargo; one row alone is
        /// no duplicate.
        /// </summary>
        public bool IsExistDuplicatedCargoNames(string cargoName) =>
            Contract.Shipments.Concat(Contract.TotalShipments).Count(item => item.Cargo == cargoName) > 1;

        /// <summary>
        /// Sets the id and name as a pair and does not call MarkChanged itself.
        /// </summary>
        public void SetAccountOwner(int? id, string name)
        {
            Contract.OwnerId = id;
            Contract.OwnerName = name;
        }

        public void SetAccountCharterer(int? id, string name)
        {
            Contract.ChartererId = id;
            Contract.ChartererName = name;
        }

        /// <summary>
        /// An out-of-range row changes nothing and marks nothing.
        /// </summary>
        public void SetBrokerageAccount(int rowIndex, int? id, string name)
        {
            if (rowIndex >= 0 && rowIndex < Contract.Brokerages.Count)
            {
                Contract.Brokerages[rowIndex].AccountId = id;
                Contract.Brokerages[rowIndex].AccountName = name;
                MarkChanged();
            }
        }

        /// <summary>
        /// The accounts of the duplicated ids take the source account's id and name.
        /// </summary>
        public void ApplyDuplicatedAccountsId(IEnumerable<int> duplicatedIds, int? sourceId, string sourceName)
        {
            // A null id list counts as empty; the set makes the membership tests cheap.
            var ids = new HashSet<int>(duplicatedIds ?? Enumerable.Empty<int>());

            // Owner, charterer and each brokerage are checked on their own, so one duplicated id
            // can rewrite all of them; this method does not call MarkChanged.
            if (Contract.OwnerId is int ownerId && ids.Contains(ownerId))
            {
                SetAccountOwner(sourceId, sourceName);
            }

            if (Contract.ChartererId is int chartererId && ids.Contains(chartererId))
            {
                SetAccountCharterer(sourceId, sourceName);
            }

            foreach (var brokerage in Contract.Brokerages.Where(item => item.AccountId is int id && ids.Contains(id)))
            {
                brokerage.AccountId = sourceId;
                brokerage.AccountName = sourceName;
            }
        }

        /// <summary>
        /// Counts the owner, the charterer and every brokerage account name; e.g. an owner and one
        /// broker both named A make A a duplicate.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            new[] { Contract.OwnerName, Contract.ChartererName }.Concat(Contract.Brokerages.Select(item => item.AccountName)).Count(name => name == accountName) > 1;
    }
}
