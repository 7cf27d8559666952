using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// A time charter contract as its window edits it, read from and written to the contract store.
    /// </summary>
    public class TimeCharterContractVM : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The work <see cref="ResultWork" /> does.
        /// </summary>
        public enum Work
        {
            Load,
            Save,
        }

        private bool isReadOnly;
        private bool isChanged;
        private bool isShowLayCanDateOnly;
        private object layCanTimeZone;
        private TimeCharterTimeUnitType? minDurationUnitType;
        private TimeCharterTimeUnitType? maxDurationUnitType;
        private TimeCharterTimeUnitType? aboutDurationUnitType;
        private string saveNewFileName;
        private int? saveNewFolderId;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A value typed in a bunker row's cell (the grid writes the row) marks the contract changed,
        /// so that closing the window asks to save it, as the other editors' changes do.
        /// </summary>
        public TimeCharterContractVM() =>
            Bunkers.CollectionChanged += (sender, e) => e.NewItems?.OfType<ContractBunkerViewItem>().ToList().ForEach(item => item.PropertyChanged += (row, args) => MarkChanged());

        public TimeCharterContract Contract { get; private set; } = new TimeCharterContract();

        public ObservableCollection<ContractBunkerViewItem> Bunkers { get; } = new ObservableCollection<ContractBunkerViewItem>();

        public bool IsReadOnly { get => isReadOnly; set => SetField(ref isReadOnly, value, nameof(IsReadOnly)); }

        public bool IsChanged { get => isChanged; private set => SetField(ref isChanged, value, nameof(IsChanged)); }

        public bool IsShowLayCanDateOnly { get => isShowLayCanDateOnly; private set => SetField(ref isShowLayCanDateOnly, value, nameof(IsShowLayCanDateOnly)); }

        /// <summary>
        /// The vessel the contract keeps: picked from the list (its id) or typed (its name alone).
        /// </summary>
        public int? VesselId => Contract.VesselInfo?.VesselId;

        public string VesselTmpName => VesselId == null ? Contract.VesselInfo?.Name : null;

        public object LayCanTimeZone { get => layCanTimeZone; private set => SetField(ref layCanTimeZone, value, nameof(LayCanTimeZone)); }

        public TimeCharterTimeUnitType? MinDurationUnitType { get => minDurationUnitType; private set => SetField(ref minDurationUnitType, value, nameof(MinDurationUnitType)); }

        public TimeCharterTimeUnitType? MaxDurationUnitType { get => maxDurationUnitType; private set => SetField(ref maxDurationUnitType, value, nameof(MaxDurationUnitType)); }

        public TimeCharterTimeUnitType? AboutDurationUnitType { get => aboutDurationUnitType; private set => SetField(ref aboutDurationUnitType, value, nameof(AboutDurationUnitType)); }

        public IPort DeliveryPort => Contract.DeliveryPort;

        public IPort ReDeliveryPort => Contract.RedeliveryPort;

        public int? OwnerId => Contract.OwnerId;

        public string OwnerName => Contract.OwnerName;

        public int? ChartererId => Contract.ChartererId;

        public string ChartererName => Contract.ChartererName;

        public void Dispose()
        {
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private void SetField<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged(propertyName);

            if (propertyName != nameof(IsChanged) && propertyName != nameof(IsReadOnly))
            {
                IsChanged = true;
            }
        }

        private void MarkChanged() => IsChanged = true;

        /// <summary>
        /// Loads the stored contract of the id.
        /// </summary>
        public void Load(int contractId) => ResultWork(Work.Load, contractId);

        /// <summary>
        /// Loads the stored contract of the id (a new one without an id), or stores the contract.
        /// </summary>
        public void ResultWork(Work work, int? contractId)
        {
            if (work == Work.Load)
            {
                var stored = contractId is int id ? ContractRecords.Store.Find(id) : null;
                Contract = stored?.Value as TimeCharterContract ?? new TimeCharterContract();
                Contract.ContractId = stored == null ? null : contractId;
                ShowBunkers();
                saveNewFolderId = stored?.FolderId ?? saveNewFolderId;
                OnPropertyChanged(nameof(Contract));
            }
            else
            {
                KeepBunkers();
                ContractRecords.Save(Contract, false, null, id => Contract.ContractId = id);
            }

            IsChanged = false;
        }

        /// <summary>
        /// Takes the terms of the stored contract of the id; this contract keeps its own id and title.
        /// </summary>
        public void ImportContract(int? contractId)
        {
            if (!(contractId is int id) || !(ContractRecords.Store.Get(id) is TimeCharterContract source))
                return;

            source.ContractId = Contract.ContractId;
            source.Title = Contract.Title;
            Contract = source;
            ShowBunkers();
            OnPropertyChanged(nameof(Contract));
            MarkChanged();
        }

        /// <summary>
        /// The folder the contract is kept in, else the one of the last save new.
        /// </summary>
        public int? GetFolderIdFromLastUsedFolder(object owner) => saveNewFolderId;

        public void PrepareSaveNew(string fileName, int? folderId)
        {
            saveNewFileName = fileName;
            saveNewFolderId = folderId;
        }

        /// <summary>
        /// Stores the contract as a new one, under the name and in the folder chosen; it gets its new id.
        /// </summary>
        public bool ProceedToSaveAfterPrepared()
        {
            if (saveNewFileName != null)
            {
                Contract.Title = saveNewFileName;
            }

            KeepBunkers();
            ContractRecords.Save(Contract, true, saveNewFolderId, id => Contract.ContractId = id);
            IsChanged = false;
            return true;
        }

        public void SaveContract() => ResultWork(Work.Save, Contract.ContractId);

        public void SetIsShowLayCanDateOnly(bool value) => IsShowLayCanDateOnly = value;

        /// <summary>
        /// The contract's vessel becomes the stored vessel of the id; none without an id.
        /// </summary>
        public void ChangeVessel(int? vesselId)
        {
            Contract.VesselInfo = vesselId is int id ? ViewModel.Vessel.VesselListVM.ReadStoredVessel(id) ?? new VesselData { Id = id, VesselId = id } : null;
            MarkChanged();
        }

        public void SetVesselTmpName(string name)
        {
            Contract.VesselInfo = string.IsNullOrEmpty(name) ? null : VesselData.Create(name);
            MarkChanged();
        }

        public void ResetPropertyByCharterType(ContractCharterType charterType)
        {
            Contract.CharterType = charterType;
            MarkChanged();
        }

        public void ChangeMinDurationUnitType(TimeCharterTimeUnitType unitType) => MinDurationUnitType = unitType;

        public void ChangeMaxDurationUnitType(TimeCharterTimeUnitType unitType) => MaxDurationUnitType = unitType;

        public void ChangeAboutDurationUnitType(TimeCharterTimeUnitType unitType) => AboutDurationUnitType = unitType;

        public Result ChangeMinDurationMax() => Result.Valid;

        public Result ChangeMaxDurationMin() => Result.Valid;

        /// <summary>
        /// The delivery port typed or found in its editor, or cleared, is the contract's.
        /// </summary>
        public void ChangeDeliveryPort(IPort port)
        {
            Contract.DeliveryPort = port;
            OnPropertyChanged(nameof(DeliveryPort));
            MarkChanged();
        }

        public void ChangeReDeliveryPort(IPort port)
        {
            Contract.RedeliveryPort = port;
            OnPropertyChanged(nameof(ReDeliveryPort));
            MarkChanged();
        }

        public void CallInitializingValidation()
        {
        }

        public Result ChangeLayDate() => Result.Valid;

        public Result ChangeCancelDate() => Result.Valid;

        public Result ChangeHireStartDateForEstimated() => CheckHirePeriod();

        public Result ChangeHireEndDateForEstimated() => CheckHirePeriod();

        /// <summary>
        /// The estimated hire period that its editors bind, the contract's delivery to its redelivery,
        /// has changed; it may not end before it starts.
        /// </summary>
        private Result CheckHirePeriod()
        {
            MarkChanged();
            return Contract.DeliveryCommenceDate > Contract.RedeliveryCommenceDate ? Result.Error(nameof(CheckHirePeriod)) : Result.Valid;
        }

        public Result ChangeHireStartDateForActual() => Result.Valid;

        public Result ChangeHireEndDateForActual() => Result.Valid;

        public void ChangeTimeZoneForLayCan(object timeZone) => LayCanTimeZone = timeZone;

        private static void Insert<T>(IList<T> list, int index, T item)
        {
            list.Insert(index < 0 || index >= list.Count ? list.Count : index + 1, item);
        }

        private static void RemoveAt<T>(IList<T> list, int index)
        {
            if (index >= 0 && index < list.Count)
            {
                list.RemoveAt(index);
            }
        }

        public void InsertNewBrokerage(int listIndex)
        {
            Insert(Contract.Brokeries, listIndex, new ContractBrokerage());
            MarkChanged();
        }

        public void InsertNewBunker(int listIndex)
        {
            Insert(Bunkers, listIndex, new ContractBunkerViewItem());
            MarkChanged();
        }

        public void DeleteBrokerage(int listIndex)
        {
            RemoveAt(Contract.Brokeries, listIndex);
            KeepEditingRow();
            MarkChanged();
        }

        /// <summary>
        /// A brokerage or bunker list without rows takes an empty one, the first editing row its grid
        /// is typed into: the grid's add button sits in its rows, Tab from the address commission goes
        /// to the brokerage's row 0 (TimeCharterContractWindow.PseAddcomm_KeyDown) and the BOR type's
        /// popup to the bunker's (CbeBorType_PopupClosed).
        /// </summary>
        private void KeepEditingRow()
        {
            if (Contract.Brokeries.Count == 0)
            {
                Contract.Brokeries.Add(new ContractBrokerage());
            }

            if (Bunkers.Count == 0)
            {
                Bunkers.Add(new ContractBunkerViewItem());
            }
        }

        /// <summary>
        /// The bunker rows are the contract's bunkers.
        /// </summary>
        private void ShowBunkers()
        {
            Bunkers.Clear();
            foreach (var bunker in Contract.Bunkers)
            {
                Bunkers.Add(ContractBunkerViewItem.From(bunker));
            }

            KeepEditingRow();
        }

        /// <summary>
        /// The contract keeps the bunker rows, to be saved with it.
        /// </summary>
        private void KeepBunkers()
        {
            Contract.Bunkers.Clear();
            foreach (var item in Bunkers)
            {
                Contract.Bunkers.Add(item.ToBunker());
            }
        }

        public void DeleteBunker(int listIndex)
        {
            RemoveAt(Bunkers, listIndex);
            KeepEditingRow();
            MarkChanged();
        }

        public void SetBunkerType(ContractBunkerViewItem item, BunkerType? bunkerType)
        {
            if (item != null)
            {
                item.BunkerType = bunkerType;
                MarkChanged();
            }
        }

        /// <summary>
        /// The window's hire editors, bound to the contract's hire, unit and address commission, wrote one.
        /// </summary>
        public void ChangeHire() => MarkChanged();

        public void ChangeBallastBonus(Types.BallastBonus ballastBonus)
        {
            Contract.BallastBonus = ballastBonus;
            MarkChanged();
        }

        public void ChangeEstimatedCargoVolume(Cev cev)
        {
            Contract.EstimatedCargoVolume = cev;
            MarkChanged();
        }

        public void SwitchCommissionRateType(int listIndex, CommissionRateType rateType)
        {
            if (listIndex >= 0 && listIndex < Contract.Brokeries.Count)
            {
                Contract.Brokeries[listIndex].CommissionType = rateType;
                MarkChanged();
            }
        }

        public void ChangeOwner(int? id, string name)
        {
            (Contract.OwnerId, Contract.OwnerName) = (id, name);
            MarkChanged();
        }

        public void ChangeCharterer(int? id, string name)
        {
            (Contract.ChartererId, Contract.ChartererName) = (id, name);
            MarkChanged();
        }

        public void ChangeBrokerage(int listIndex, int? id, string name)
        {
            if (listIndex >= 0 && listIndex < Contract.Brokeries.Count)
            {
                Contract.Brokeries[listIndex].Account = new AccountInfo { AccountId = id, Name = name };
                MarkChanged();
            }
        }

        /// <summary>
        /// A name that several accounts of the contract bear is given the counterparty id picked for
        /// it: the owner, the charterer and the brokerages of the counterparty's name take its id
        /// (the contract keeps no branch or contact).
        /// </summary>
        public void SetDuplicatedAccountIds(int? counterpartyId, int? branchId, int? contactId)
        {
            var name = ViewModel.Account.AccountListVM.ReadAccountName(counterpartyId);
            if (name == null)
                return;
            if (Contract.OwnerName == name)
                Contract.OwnerId = counterpartyId;
            if (Contract.ChartererName == name)
                Contract.ChartererId = counterpartyId;
            foreach (var account in Contract.Brokeries.Select(item => item.Account).Where(account => account?.Name == name))
                account.ChangeId(counterpartyId);
            MarkChanged();
        }

        public bool IsExistDuplicatedAccountNames(string accountName) =>
            new[] { OwnerName, ChartererName }.Concat(Contract.Brokeries.Select(item => item.Account?.Name)).Count(name => name == accountName) > 1;

        /// <summary>
        /// The estimation workbooks linked to the contract, with the revision linked.
        /// </summary>
        public List<(int EstimationId, int? RevisionNumber)> RelatedEstimations { get; } = new List<(int EstimationId, int? RevisionNumber)>();

        /// <summary>
        /// The operation workbooks linked to the contract.
        /// </summary>
        public List<int> RelatedOperations { get; } = new List<int>();

        public void AddRelation(int estimationId, int? revisionNumber)
        {
            RelatedEstimations.Add((estimationId, revisionNumber));
            MarkChanged();
        }

        /// <summary>
        /// Unlinks the estimation; the contract keeps one link per estimation, so the sheet
        /// (<paramref name="ownerId" />) it was chosen from does not narrow it further.
        /// </summary>
        public void DeleteRelationToOwner(int estimationId, int ownerId)
        {
            RelatedEstimations.RemoveAll(item => item.EstimationId == estimationId);
            MarkChanged();
        }

        public void AddOperationRelation(int operationId)
        {
            RelatedOperations.Add(operationId);
            MarkChanged();
        }

        public void DeleteRelationToOwner(int operationId)
        {
            RelatedOperations.Remove(operationId);
            MarkChanged();
        }

        /// <summary>
        /// Takes the edited vessel as the contract's vessel.
        /// </summary>
        public void EditVessel(VesselData vessel)
        {
            Contract.VesselInfo = vessel;
            MarkChanged();
        }
    }
}
