using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing.Settlement;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// View model of an invoice window: the invoice held in <see cref="Model" />, loaded from and
    /// saved to the store (kind "Invoice"), its detail lines, settlements and amounts.
    /// </summary>
    public class InvoiceVM : INotifyPropertyChanged
    {
        private double? invoicedNetAmount;
        private double? invoicedVatAmount;
        private bool useActualAmount;
        private double? actualNetAmount;
        private double? actualVatAmount;

        public event PropertyChangedEventHandler PropertyChanged;

        public InvoiceModel Model { get; private set; } = new InvoiceModel();

        #region Heading

        public void RenameInvoice(string invoiceName) => Model.Invoice.InvoiceName = invoiceName;

        public void InvoiceNumberChanged(string invoiceNumber) => Model.Invoice.InvoiceNumber = invoiceNumber;

        public void OnInvoiceDateChanged(DateTime? invoiceDate) => Date = invoiceDate;

        /// <summary>
        /// The invoice's date, as the type sections' date editors show and take it.
        /// </summary>
        public DateTime? Date
        {
            get => Model.Invoice.InvoiceDate;
            set
            {
                Model.Invoice.InvoiceDate = value;
                IsModified = true;
                OnPropertyChanged();
            }
        }

        public void OnDueDateChanged(DateTime? dueDate) => Model.Invoice.DueDate = dueDate;

        public void OnPayerAccountChanged(int? accountId, bool isCreatedNewName) => Model.Invoice.PayerAccountId = accountId;

        public void OnPayeeAccountChanged(int? accountId, bool isCreatedNewName) => Model.Invoice.PayeeAccountId = accountId;

        /// <summary>
        /// Gives the invoice's accounts that are among <paramref name="replacedAccountIds" /> the
        /// unified id.
        /// </summary>
        public void OnApplyDuplicatedAccountId(string accountName, int? unifiedAccountId, IList<int> replacedAccountIds)
        {
            if (replacedAccountIds == null)
                return;
            if (Model.Invoice.PayerAccountId is int payerId && replacedAccountIds.Contains(payerId))
                Model.Invoice.PayerAccountId = unifiedAccountId;
            if (Model.Invoice.PayeeAccountId is int payeeId && replacedAccountIds.Contains(payeeId))
                Model.Invoice.PayeeAccountId = unifiedAccountId;
        }

        /// <summary>
        /// Whether the invoice's accounts name more than one account under the name: its payer and
        /// payee (which the apply step gives the id picked), its owner, its charterer and its third-party lines.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            new[] { Model.Invoice.PayerAccountId, Model.Invoice.PayeeAccountId }.Select(id => (Id: id, Name: Jaldevo.Tramper.ViewModel.Account.AccountListVM.ReadAccountName(id)))
                .Concat(new[] { (Id: OwnerId, Name: OwnerName), (Id: CharterId, Name: CharterName) })
                .Concat(ThirdPartyItems.Select(item => (Id: item.Account?.Id, Name: item.Account?.Name)))
                .Where(account => account.Name == accountName).Select(account => account.Id).Distinct().Count() > 1;

        #endregion

        #region Details

        public double? InvoicedNetAmount { get => invoicedNetAmount; set => Set(ref invoicedNetAmount, value); }

        public double? InvoicedVatAmount { get => invoicedVatAmount; set => Set(ref invoicedVatAmount, value); }

        public bool UseActualAmount { get => useActualAmount; set { Set(ref useActualAmount, value); UpdateSettlementClaim(); } }

        public double? ActualNetAmount { get => actualNetAmount; set => Set(ref actualNetAmount, value); }

        public double? ActualVatAmount { get => actualVatAmount; set => Set(ref actualVatAmount, value); }

        public ObservableCollection<AmountDetailViewItem> DetailItems { get; } = new ObservableCollection<AmountDetailViewItem>();

        /// <summary>
        /// The detail lines as they were loaded, by the line shown for each.
        /// </summary>
        private readonly Dictionary<AmountDetailViewItem, AmountDetailViewItem> originalRows = new Dictionary<AmountDetailViewItem, AmountDetailViewItem>();

        /// <summary>
        /// Keeps a copy of each detail line as it is now, for <see cref="GetOriginalRow" />.
        /// </summary>
        public void LoadInvoiceItems()
        {
            originalRows.Clear();
            foreach (var item in DetailItems)
                originalRows[item] = new AmountDetailViewItem { ItemType = item.ItemType, MainItem = item.MainItem, UnitPriceTo = item.UnitPriceTo, Movement = item.Movement.Clone() };
        }

        public AmountDetailViewItem GetOriginalRow(AmountDetailViewItem item) => originalRows.TryGetValue(item, out var original) ? original : item;

        /// <summary>
        /// A new actual net amount: its VAT follows at the VAT rate of the invoiced lines.
        /// </summary>
        public void CalculateActualVat(double? actualNetAmount)
        {
            ActualNetAmount = actualNetAmount;
            var net = InvoicedNetAmount ?? 0;
            ActualVatAmount = actualNetAmount.HasValue && net != 0 ? Math.Round(actualNetAmount.Value * (InvoicedVatAmount ?? 0) / net, 2) : (double?)null;
            UpdateSettlementClaim();
            IsModified = true;
        }

        public void CalculateActualVatAmount(double? actualVatAmount)
        {
            ActualVatAmount = actualVatAmount;
            UpdateSettlementClaim();
            IsModified = true;
        }

        /// <summary>
        /// Works out the net amount (debits less credits) and the VAT (of the lines that use it, at their
        /// rate in percent) from the detail lines.
        /// </summary>
        public void Recalculate()
        {
            double net = 0, vat = 0;
            foreach (var item in DetailItems)
            {
                var amount = (item.Movement?.Debit ?? 0) - (item.Movement?.Credit ?? 0);
                net += amount;
                if (item.Movement?.UseVat == true)
                    vat += amount * (item.Movement.VatRate ?? 0) / 100;
            }
            InvoicedNetAmount = Math.Round(net, 2);
            InvoicedVatAmount = Math.Round(vat, 2);
            UpdateSettlementClaim();
        }

        /// <summary>
        /// The settlement control works out its balance from the invoice total.
        /// </summary>
        private void UpdateSettlementClaim()
        {
            SettlementData.ClaimConvertedAmount = UseActualAmount ? (ActualNetAmount ?? 0) + (ActualVatAmount ?? 0) : (InvoicedNetAmount ?? 0) + (InvoicedVatAmount ?? 0);
            SettlementData.SettlementAmount = Settlements.Sum(item => item.Amount ?? 0);
            SettlementData.Balance = SettlementData.ClaimConvertedAmount - SettlementData.SettlementAmount;
            OnPropertyChanged(nameof(Balance));
        }

        /// <summary>
        /// Adds a general line directly below <paramref name="item" />.
        /// </summary>
        public void AddDetailItem(AmountDetailViewItem item)
        {
            var newItem = new AmountDetailViewItem { ItemType = AmountDetailItemType.General, MainItem = item.MainItem };
            DetailItems.Insert(DetailItems.IndexOf(item) + 1, newItem);
            Recalculate();
            IsModified = true;
        }

        public void DeleteDetailItem(AmountDetailViewItem item)
        {
            DetailItems.Remove(item);
            originalRows.Remove(item);
            Recalculate();
            IsModified = true;
        }

        public void UpdateMovementUseVat(AmountDetailViewItem item, bool useVat) => UpdateMovement(() => item.Movement.UseVat = useVat);

        public void UpdateMovementVatRate(AmountDetailViewItem item, double? vatRate) => UpdateMovement(() => item.Movement.VatRate = vatRate);

        public void UpdateMovementDebitAmount(AmountDetailViewItem item, double? debit) => UpdateMovement(() => item.Movement.Debit = debit);

        public void UpdateMovementCreditAmount(AmountDetailViewItem item, double? credit) => UpdateMovement(() => item.Movement.Credit = credit);

        private void UpdateMovement(Action change)
        {
            change();
            Recalculate();
            IsModified = true;
        }

        #endregion

        #region Invoice

        private bool isModified;
        private bool isPrinting;
        private bool hasInvalidData;
        private IPort redeliveryPort;

        /// <summary>
        /// Raised when another user asks that the invoice be closed; gives that user's name.
        /// </summary>
        public event Action<string> InvoiceClosingRequestReceived;

        /// <summary>
        /// Raised when the edit lock that kept the invoice read-only is released.
        /// </summary>
        public event EventHandler InvoiceUnlocked;

        /// <summary>
        /// The invoice edited; the controls read it under several names.
        /// </summary>
        public InvoiceData Invoice => Model.Invoice;

        public InvoiceData CurrentInvoice => Invoice;

        public InvoiceData CurrentRecordInvoice => Invoice;

        public InvoiceData CurrentInvoiceInfo => Invoice;

        public BalancingLockInfo LockInfo { get; private set; } = new BalancingLockInfo();

        public bool IsLoaded { get; private set; }

        public bool IsModified { get => isModified; set => Set(ref isModified, value); }

        public bool IsPrinting { get => isPrinting; set => Set(ref isPrinting, value); }

        public bool IsReadOnly => LockInfo.OpenType == WorkbookOpenType.ReadOnly || Invoice.Step == BalancingStep.Final;

        public bool IsPastEditable => !IsReadOnly;

        public bool HasInvalidData { get => hasInvalidData; private set => Set(ref hasInvalidData, value); }

        /// <summary>
        /// What is left to settle: the amounts invoiced less the amounts settled.
        /// </summary>
        public double Balance => SettlementData.ClaimConvertedAmount - Settlements.Sum(item => item.Amount ?? 0);

        /// <summary>
        /// What the invoice report prints: the invoice with its detail lines, settlements and amounts as shown.
        /// </summary>
        public object ReportData
        {
            get
            {
                WriteModel();
                return Model;
            }
        }

        /// <summary>
        /// The last message the view model raised for the user.
        /// </summary>
        public string AlertText { get; private set; }

        /// <summary>
        /// Reads the invoice of the id from the store with its lines, settlements and amounts.
        /// </summary>
        public void LoadInvoice(int invoiceId, WorkbookOpenType openType)
        {
            Model = InvoiceModel.Store.Get(invoiceId) ?? new InvoiceModel();
            Reset(DetailItems, Model.DetailItems);
            Reset(Settlements, Model.Settlements);
            SettlementData.Settlement.IsSettled = Model.IsSettled;
            Reset(ThirdPartyItems, Model.ThirdPartyItems);
            Reset(ContractInfos, Model.ContractInfos);
            ThirdParty.ThirdPartyExpenseAmount = Model.ExpenseAmount;
            useActualAmount = Model.UseActualAmount;
            actualNetAmount = Model.ActualNetAmount;
            actualVatAmount = Model.ActualVatAmount;
            redeliveryPort = Model.RedeliveryPort;
            OwnerId = Model.OwnerId;
            OwnerName = Model.OwnerName;
            CharterId = Model.CharterId;
            CharterName = Model.CharterName;
            Invoice.InvoiceId = invoiceId;
            Recalculate();
            OnPropertyChanged(string.Empty);
            LockInfo.OpenType = openType;
            IsLoaded = true;
            IsModified = false;
            LoadInvoiceItems();
        }

        public void CreateInvoice(ISimpleInvoice invoice)
        {
            if (DetailItems.Count == 0)
                DetailItems.Add(new AmountDetailViewItem { ItemType = AmountDetailItemType.General, MainItem = new AmountViewItem() });
            if (invoice.InvoiceType == InvoiceType.Hire || invoice.InvoiceType == InvoiceType.Freight)
                Model.Invoice = invoice.InvoiceType == InvoiceType.Hire ? new HireInvoice() : new FreightInvoice();
            Invoice.InvoiceType = invoice.InvoiceType;
            Invoice.InvoiceNumber = invoice.InvoiceNumber;
            Invoice.Step = invoice.Step;
            Invoice.Remark = invoice.Remark;
            Invoice.Currency = invoice.Currency;
            Invoice.ArApType = invoice.ArApType;
            LockInfo.OpenType = WorkbookOpenType.New;
            IsLoaded = true;
            IsModified = true;
        }

        public void CloseInvoice() => IsLoaded = false;

        /// <summary>
        /// No invoice server is rebuilt here, so no other user holds a lock to be asked.
        /// </summary>
        public void SendClosingRequest()
        {
        }

        public void EditInvalidInvoice() => ValidateData();

        public void ValidateData() => HasInvalidData = string.IsNullOrEmpty(Invoice.Currency);

        /// <summary>
        /// Stores the invoice with its lines, settlements and amounts; a new one goes into the folder
        /// given and takes the id the store gives.
        /// </summary>
        public bool Save(int? folderIdForSaveNew)
        {
            WriteModel();
            Invoice.InvoiceId = InvoiceModel.Store.Save(Model, Invoice.InvoiceId, folderIdForSaveNew);
            LockInfo.OpenType = WorkbookOpenType.Edit;
            IsModified = false;
            LoadInvoiceItems();
            return true;
        }

        /// <summary>
        /// Puts the lines, settlements and amounts shown into the model.
        /// </summary>
        private void WriteModel()
        {
            Recalculate();
            Model.DetailItems = DetailItems.ToList();
            Model.Settlements = Settlements.ToList();
            Model.IsSettled = SettlementData.Settlement.IsSettled;
            Model.ThirdPartyItems = ThirdPartyItems.ToList();
            Model.ContractInfos = ContractInfos.ToList();
            Model.ExpenseAmount = ExpenseAmount;
            Model.InvoicedNetAmount = InvoicedNetAmount;
            Model.InvoicedVatAmount = InvoicedVatAmount;
            Model.UseActualAmount = UseActualAmount;
            Model.ActualNetAmount = ActualNetAmount;
            Model.ActualVatAmount = ActualVatAmount;
            Model.RedeliveryPort = RedeliveryPort;
            Model.OwnerId = OwnerId;
            Model.OwnerName = OwnerName;
            Model.CharterId = CharterId;
            Model.CharterName = CharterName;
        }

        public bool ChangeStatus(InvoiceStatus status, int? folderIdForSaveNew)
        {
            Invoice.Status = status;
            return Save(folderIdForSaveNew);
        }

        public void ChangeStep(BalancingStep step)
        {
            Invoice.Step = step;
            OnPropertyChanged(nameof(IsReadOnly));
        }

        public ObservableCollection<string> RecentRemarks { get; } = new ObservableCollection<string>();

        public void ShowRecentRemarks()
        {
            if (!string.IsNullOrEmpty(Invoice.Remark) && !RecentRemarks.Contains(Invoice.Remark))
                RecentRemarks.Insert(0, Invoice.Remark);
        }

        public void SetRemark(string remark)
        {
            Invoice.Remark = remark;
            IsModified = true;
        }

        public void AlertMessage(string message) => AlertText = message;

        /// <summary>
        /// Reads the operation workbook of the invoice again from the store: its name may have changed.
        /// </summary>
        public void RefreshOperation()
        {
            if (OperationWorkbook?.OperationWorkbookId is int workbookId
                && Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<OperationWorkbook>("OperationWorkbook").Get(workbookId) is OperationWorkbook workbook)
                OperationWorkbook.OperationName = workbook.WorkbookName;
            OnPropertyChanged(nameof(OperationWorkbook));
        }

        /// <summary>
        /// Drops the contracts of the invoice that the store no longer holds.
        /// </summary>
        public void RefreshContract()
        {
            var contracts = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<IContract>("Contract");
            foreach (var contractInfo in ContractInfos.Where(c => c.ContractId is int id && !contracts.Contains(id)).ToList())
                ContractInfos.Remove(contractInfo);
            OnPropertyChanged(nameof(ContractInfos));
        }


        #endregion

        #region Vessel, operation and ports

        public VesselData Vessel { get => Invoice.Vessel; set { Invoice.Vessel = value; IsModified = true; OnPropertyChanged(); } }

        public int? VesselId
        {
            get => Vessel?.VesselId;
            set => Vessel = value is int id ? new VesselData { Id = id, VesselId = id, Name = ViewModel.Vessel.VesselListVM.ReadStoredVessel(id)?.Name } : null;
        }

        public string VesselName
        {
            get => Vessel?.Name;
            set => Vessel = string.IsNullOrEmpty(value) ? null : new VesselData { Name = value };
        }

        /// <summary>
        /// A vessel typed by name only; <paramref name="vesselId" /> when it is known.
        /// </summary>
        public void SetVessel(string vesselName, int? vesselId = null)
        {
            Model.Invoice.Vessel = string.IsNullOrEmpty(vesselName) ? null : new VesselData { Name = vesselName, VesselId = vesselId };
        }

        public void SetVesselId(int? vesselId) => VesselId = vesselId;

        public void SetName(string vesselName) => VesselName = vesselName;

        public void ClearVessel(string vesselName) => VesselName = vesselName;

        public void EditVesselInfo(string vesselName) => VesselName = vesselName;

        public void EditVesselInfo(int? vesselId) => VesselId = vesselId;

        public void UpdateVesselText(string vesselName) => VesselName = vesselName;

        /// <summary>
        /// The vessel picked from the list by its code: the stored vessel of that code (or name) gives
        /// its id with its name; a vessel the store does not hold keeps the name alone.
        /// </summary>
        public void UpdateVessel(string vesselCode)
        {
            var stored = string.IsNullOrEmpty(vesselCode) ? null : ViewModel.Vessel.VesselListVM.ReadStoredVessels()
                .FirstOrDefault(vessel => vessel.VesselCode == vesselCode || vessel.Name == vesselCode);
            if (stored == null)
                VesselName = vesselCode;
            else
                Vessel = new VesselData { Id = stored.Id, VesselId = stored.Id, Name = stored.Name };
        }

        public OperationWorkbookInfo OperationWorkbook
        {
            get => Model.Invoice.Workbook;
            set
            {
                Model.Invoice.Workbook = value;
                IsModified = true;
                OnPropertyChanged();
            }
        }

        public OperationWorkbookInfo SelectedWorkbookInfo { get => OperationWorkbook; set => OperationWorkbook = value; }

        public void SetWorkbookInfo(OperationWorkbookInfo workbookInfo) => OperationWorkbook = workbookInfo;

        public void UpdateWorkbook(OperationWorkbookInfo workbookInfo) => OperationWorkbook = workbookInfo;

        public void ChangeWorkbook(OperationWorkbookInfo workbookInfo) => OperationWorkbook = workbookInfo;

        public void EditOperation(OperationWorkbookInfo workbookInfo) => OperationWorkbook = workbookInfo;

        public bool EditOperation(int operationId)
        {
            OperationWorkbook = new OperationWorkbookInfo(operationId, null);
            return true;
        }

        /// <summary>
        /// Whether an operation of <paramref name="status" /> may be chosen; every status may.
        /// </summary>
        public bool IsSelectableOperationStatus(int status) => true;

        public IPort Port => Model.Invoice.Port;

        public IPort RedeliveryPort { get => redeliveryPort; private set => Set(ref redeliveryPort, value); }

        public void ChangePort(IPort port)
        {
            SetPort(port);
            IsModified = true;
        }

        public void UpdateDeliveryPort(IPort port) => SetPort(port);

        public void UpdateRedeliveryPort(IPort port)
        {
            RedeliveryPort = port;
            IsModified = true;
        }

        #endregion

        #region Accounts and contracts

        public int? OwnerId { get; private set; }

        public string OwnerName { get; private set; }

        public int? CharterId { get; private set; }

        public string CharterName { get; private set; }

        public void EditOwnerInfo(int? ownerId, string ownerName)
        {
            OwnerId = ownerId;
            OwnerName = ownerName;
            IsModified = true;
        }

        public void EditCharterInfo(int? charterId, string charterName)
        {
            CharterId = charterId;
            CharterName = charterName;
            IsModified = true;
        }

        /// <summary>
        /// The owner of the old name takes the new one, and the stored account that bears it.
        /// </summary>
        public void ApplyAccountNameToOtherNames(string oldName, string newName)
        {
            if (OwnerName == oldName && oldName != newName)
                EditOwnerInfo(Jaldevo.Tramper.ViewModel.Account.AccountListVM.ReadAccountId(newName), newName);
        }

        public void ApplyCharterNameToOtherNames(string oldName, string newName)
        {
            if (CharterName == oldName && oldName != newName)
                EditCharterInfo(Jaldevo.Tramper.ViewModel.Account.AccountListVM.ReadAccountId(newName), newName);
        }

        /// <summary>
        /// Gives the accounts among <paramref name="duplicatedAccountIds" /> the new account id.
        /// </summary>
        public void ApplyDuplicatedAccountsId(int[] duplicatedAccountIds, string newAccountName, int? newAccountId) =>
            OnApplyDuplicatedAccountId(newAccountName, newAccountId, duplicatedAccountIds);

        /// <summary>
        /// Renames the owner or charterer that carried the old name of the merged accounts.
        /// </summary>
        public void ApplyDuplicatedAccountsId(int[] duplicatedAccountIds, string oldAccountName, string newAccountName)
        {
            ApplyAccountNameToOtherNames(oldAccountName, newAccountName);
            ApplyCharterNameToOtherNames(oldAccountName, newAccountName);
        }

        /// <summary>
        /// Gives the third-party lines whose account is among <paramref name="accountIds" /> the
        /// name <paramref name="accountName" />; all of them when <paramref name="isApplyAll" />.
        /// </summary>
        public void ApplyDuplicatedAccountsId(string accountName, IList<int> accountIds, bool isApplyAll) =>
            ThirdParty.ApplyAccountName(accountIds, accountName, isApplyAll);

        public bool IsExistDuplicatedAccountNamesOf(string accountName) => IsExistDuplicatedAccountNames(accountName);

        /// <summary>
        /// The contracts the invoice is linked to: those of its record for a hire or freight invoice,
        /// which the contract detail reads there.
        /// </summary>
        public ContractInfoList ContractInfos => (Invoice as HireInvoice)?.ContractInfos ?? (Invoice as FreightInvoice)?.ContractInfoList ?? contractInfos;

        private readonly ContractInfoList contractInfos = new ContractInfoList();

        public void AddContractInfo(int position) => ContractInfos.Insert(Math.Min(Math.Max(position + 1, 0), ContractInfos.Count), new ContractInfo());

        public void DeleteContractInfo(int position)
        {
            if (position >= 0 && position < ContractInfos.Count)
                ContractInfos.RemoveAt(position);
        }

        public void EditContractInfo(int position, ContractInfo contractInfo, ContractType contractType)
        {
            if (position >= 0 && position < ContractInfos.Count)
                ContractInfos[position] = contractInfo;
            else
                ContractInfos.Add(contractInfo);
            IsModified = true;
        }

        public void UpdateContractInfo(int position, ContractInfo contractInfo, ContractType contractType) => EditContractInfo(position, contractInfo, contractType);

        /// <summary>
        /// Yes to applying the picked contract: the invoice takes the stored contract's data that it
        /// holds: its vessel (VesselInfo, the one picked in its window), owner and charterer; a time
        /// charter also its delivery and redelivery ports and, on a hire invoice with no amount yet,
        /// its hire over its period (delivery to redelivery) and the address commission on it as the
        /// invoice's lines.
        /// </summary>
        public void ApplyContractInfo(ContractInfo contractInfo)
        {
            var contract = contractInfo?.ContractId is int contractId ? ViewModel.Contract.ContractRecords.Store.Get(contractId) : null;
            if (contract?.VesselInfo is VesselData vessel)
                Vessel = new VesselData { Id = vessel.Id, VesselId = vessel.VesselId, Name = vessel.Name };
            if (contract is VoyageContract voyage)
                TakeAccounts(voyage.OwnerId, voyage.OwnerName, voyage.ChartererId, voyage.ChartererName);
            else if (contract is TimeCharterContract timeCharter)
            {
                TakeAccounts(timeCharter.OwnerId, timeCharter.OwnerName, timeCharter.ChartererId, timeCharter.ChartererName);
                Model.Invoice.Port = timeCharter.DeliveryPort ?? Port;
                RedeliveryPort = timeCharter.RedeliveryPort ?? RedeliveryPort;
                var days = (timeCharter.RedeliveryCommenceDate - timeCharter.DeliveryCommenceDate)?.TotalDays;
                if (Invoice.InvoiceType == InvoiceType.Hire && timeCharter.GetHirePerDay() is double dailyHire && days is double hireDays && DetailItems.All(item => item.Movement.Debit == null && item.Movement.Credit == null))
                {
                    var hire = dailyHire * hireDays;
                    DetailItems.Clear();
                    AddLine($"Hire {hireDays:0.#####} days x {dailyHire:#,##0.00}", hire, null);
                    if (timeCharter.Hire.HireAddCommRate is double addComm)
                        AddLine($"Address commission {addComm:0.###}%", null, hire * addComm / 100);
                    Recalculate();
                }
            }
            IsModified = true;
            OnPropertyChanged(string.Empty);

            void AddLine(string description, double? debit, double? credit) => DetailItems.Add(new AmountDetailViewItem
            {
                ItemType = AmountDetailItemType.General,
                MainItem = new AmountViewItem(),
                Movement = new InvoiceMovement { Description = description, Debit = debit, Credit = credit },
            });

            void TakeAccounts(int? ownerId, string ownerName, int? chartererId, string chartererName)
            {
                if (ownerName != null)
                    EditOwnerInfo(ownerId, ownerName);
                if (chartererName != null)
                    EditCharterInfo(chartererId, chartererName);
            }
        }

        #endregion

        #region Settlements and third parties

        /// <summary>
        /// What the settlement control shows: the settlements and the invoice total they settle.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Balancing.Settlement.SettlementViewData SettlementData { get; } = new Jaldevo.Tramper.ViewModel.Balancing.Settlement.SettlementViewData();

        public ObservableCollection<SettlementItem> Settlements => SettlementData.Settlement.Items;

        /// <summary>
        /// Reads the stored settlements of the invoice again.
        /// </summary>
        public void LoadSettlements()
        {
            if (Invoice.InvoiceId is int invoiceId && InvoiceModel.Store.Get(invoiceId) is InvoiceModel stored)
            {
                Reset(Settlements, stored.Settlements);
                SettlementData.Settlement.IsSettled = stored.IsSettled;
            }
            UpdateSettlementClaim();
            OnPropertyChanged(nameof(Settlements));
        }

        private static void Reset<T>(ICollection<T> list, IEnumerable<T> items)
        {
            list.Clear();
            foreach (var item in items ?? Enumerable.Empty<T>())
                list.Add(item);
        }

        /// <summary>
        /// Adds a settlement line directly below <paramref name="selectedItem" />.
        /// </summary>
        public void AddSettlement(object selectedItem)
        {
            int index = selectedItem is SettlementItem item ? Settlements.IndexOf(item) + 1 : Settlements.Count;
            Settlements.Insert(index, new SettlementItem { ActionDate = DateTime.Now.Date });
            UpdateSettlementClaim();
            IsModified = true;
        }

        public void DeleteSettlement(object selectedItem)
        {
            if (selectedItem is SettlementItem item && Settlements.Remove(item))
            {
                UpdateSettlementClaim();
                IsModified = true;
            }
        }

        /// <summary>
        /// What the third-party control shows: the expense amount and the third-party lines.
        /// </summary>
        public InvoiceThirdPartyViewData ThirdParty { get; } = new InvoiceThirdPartyViewData();

        public ObservableCollection<ThirdPartyDetailViewItem> ThirdPartyItems => ThirdParty.ThirdPartyDetails;

        public double? ExpenseAmount
        {
            get => ThirdParty.ThirdPartyExpenseAmount;
            private set
            {
                ThirdParty.ThirdPartyExpenseAmount = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Adds a third-party line directly below <paramref name="item" />.
        /// </summary>
        public void AddThirdParty(ThirdPartyDetailViewItem item)
        {
            ThirdPartyItems.Insert(ThirdPartyItems.IndexOf(item) + 1, new ThirdPartyDetailViewItem { ItemType = AmountDetailItemType.General });
            IsModified = true;
        }

        public void DeleteThirdParty(ThirdPartyDetailViewItem item)
        {
            if (ThirdPartyItems.Remove(item))
                IsModified = true;
        }

        public void SetThirdPartyUseVat(ThirdPartyDetailViewItem item, bool useVat)
        {
            item.UseVat = useVat;
            IsModified = true;
        }

        public void SetThirdPartyVatRate(ThirdPartyDetailViewItem item, double? vatRate)
        {
            item.VatRate = vatRate;
            IsModified = true;
        }

        public void SetThirdPartyAmount(ThirdPartyDetailViewItem item, double? amount)
        {
            item.Amount = amount;
            IsModified = true;
        }

        public void SetExpenseAmount(double? expenseAmount)
        {
            ExpenseAmount = expenseAmount;
            IsModified = true;
        }

        public void SetThirdPartyInvoiceInfo(ThirdPartyDetailViewItem item, InvoiceInfo invoiceInfo)
        {
            item.InvoiceInfo = invoiceInfo;
            IsModified = true;
        }

        #endregion

        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #region Voyage

        public InvoiceData m_Invoice => Model.Invoice;

        /// <summary>
        /// The stored vessel of the id, with its name; no id clears the vessel.
        /// </summary>
        public void SetVessel(int? vesselId) => VesselId = vesselId;

        public void SetWorkbook(OperationWorkbookInfo workbook) => OperationWorkbook = workbook;

        public void SetPort(IPort port)
        {
            Model.Invoice.Port = port;
            IsModified = true;
            OnPropertyChanged(nameof(Port));
        }

        /// <summary>
        /// Gives the invoice the base currency and rates chosen in the rate dialog.
        /// </summary>
        public void SetCurrencyRates(Jaldevo.Tramper.Types.Currency.CurrencyRateData currencyRates)
        {
            Model.Invoice.CurrencyRateData = currencyRates;
            Model.Invoice.Currency = currencyRates.Currency;
        }

        #endregion

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public static InvoiceVM Create() => new InvoiceVM();

        /// <summary>
        /// A view model for the new invoice <paramref name="invoice" />.
        /// </summary>
        public static InvoiceVM Create(ISimpleInvoice invoice)
        {
            var viewModel = new InvoiceVM();
            viewModel.CreateInvoice(invoice);
            return viewModel;
        }
    }
}
