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
    /// View model of an invoice window. The invoice server is not rebuilt here: edits change the
    /// invoice held in <see cref="Model" /> and its detail lines only.
    /// </summary>
    public class InvoiceVM : INotifyPropertyChanged
    {
        private double? invoicedNetAmount;
        private double? invoicedVatAmount;
        private bool useActualAmount;
        private double? actualNetAmount;
        private double? actualVatAmount;

        public event PropertyChangedEventHandler PropertyChanged;

        public InvoiceModel Model { get; } = new InvoiceModel();

        #region Heading

        public void RenameInvoice(string invoiceName) => Model.Invoice.InvoiceName = invoiceName;

        public void InvoiceNumberChanged(string invoiceNumber) => Model.Invoice.InvoiceNumber = invoiceNumber;

        public void OnInvoiceDateChanged(DateTime? invoiceDate) => Model.Invoice.InvoiceDate = invoiceDate;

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
        /// No account list is kept here, so no name is known to be duplicated.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) => false;

        #endregion

        #region Details

        public double? InvoicedNetAmount { get => invoicedNetAmount; set => Set(ref invoicedNetAmount, value); }

        public double? InvoicedVatAmount { get => invoicedVatAmount; set => Set(ref invoicedVatAmount, value); }

        public bool UseActualAmount { get => useActualAmount; set => Set(ref useActualAmount, value); }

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

        public void CalculateActualVat(double? actualNetAmount) => ActualNetAmount = actualNetAmount;

        public void CalculateActualVatAmount(double? actualVatAmount) => ActualVatAmount = actualVatAmount;

        /// <summary>
        /// Adds a general line directly below <paramref name="item" />.
        /// </summary>
        public void AddDetailItem(AmountDetailViewItem item)
        {
            var newItem = new AmountDetailViewItem { ItemType = AmountDetailItemType.General, MainItem = item.MainItem };
            DetailItems.Insert(DetailItems.IndexOf(item) + 1, newItem);
        }

        public void DeleteDetailItem(AmountDetailViewItem item)
        {
            DetailItems.Remove(item);
            originalRows.Remove(item);
        }

        public void UpdateMovementUseVat(AmountDetailViewItem item, bool useVat) => item.Movement.UseVat = useVat;

        public void UpdateMovementVatRate(AmountDetailViewItem item, double? vatRate) => item.Movement.VatRate = vatRate;

        public void UpdateMovementDebitAmount(AmountDetailViewItem item, double? debit) => item.Movement.Debit = debit;

        public void UpdateMovementCreditAmount(AmountDetailViewItem item, double? credit) => item.Movement.Credit = credit;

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
        public double Balance => (UseActualAmount ? (ActualNetAmount ?? 0) + (ActualVatAmount ?? 0) : (InvoicedNetAmount ?? 0) + (InvoicedVatAmount ?? 0)) - Settlements.Sum(item => item.Amount ?? 0);

        /// <summary>
        /// What the invoice report prints: the invoice and its detail lines.
        /// </summary>
        public object ReportData => new { Invoice, DetailItems, ThirdPartyItems };

        /// <summary>
        /// The last message the view model raised for the user.
        /// </summary>
        public string AlertText { get; private set; }

        public void LoadInvoice(int invoiceId, WorkbookOpenType openType)
        {
            Invoice.InvoiceId = invoiceId;
            LockInfo.OpenType = openType;
            IsLoaded = true;
            IsModified = false;
            LoadInvoiceItems();
        }

        public void CreateInvoice(ISimpleInvoice invoice)
        {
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

        public bool Save(int? folderIdForSaveNew)
        {
            IsModified = false;
            LoadInvoiceItems();
            return true;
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
        /// Reads the operation and the contract again; they are held here only, so nothing changes.
        /// </summary>
        public void RefreshOperation() => OnPropertyChanged(nameof(OperationWorkbook));

        public void RefreshContract() => OnPropertyChanged(nameof(ContractInfos));

        #endregion

        #region Vessel, operation and ports

        public VesselData Vessel { get => Invoice.Vessel; set { Invoice.Vessel = value; IsModified = true; OnPropertyChanged(); } }

        public int? VesselId
        {
            get => Vessel?.VesselId;
            set => Vessel = value.HasValue ? new VesselData { VesselId = value.Value, Name = Vessel?.Name } : null;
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

        public void UpdateVessel(string vesselCode) => VesselName = vesselCode;

        public OperationWorkbookInfo OperationWorkbook
        {
            get => Model.Invoice.Workbook;
            set
            {
                SetWorkbook(value);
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

        public void ApplyAccountNameToOtherNames(string oldName, string newName)
        {
            if (OwnerName == oldName)
                OwnerName = newName;
        }

        public void ApplyCharterNameToOtherNames(string oldName, string newName)
        {
            if (CharterName == oldName)
                CharterName = newName;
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
        public void ApplyDuplicatedAccountsId(string accountName, IList<int> accountIds, bool isApplyAll)
        {
            foreach (var item in ThirdPartyItems)
            {
                if (isApplyAll || (item.Account?.Id is int id && accountIds != null && accountIds.Contains(id)))
                    item.Account = new AccountData { Id = item.Account?.Id, Name = accountName };
            }
        }

        public bool IsExistDuplicatedAccountNamesOf(string accountName) => IsExistDuplicatedAccountNames(accountName);

        public ContractInfoList ContractInfos { get; } = new ContractInfoList();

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
        /// The invoice takes the contract's name as its remark when it has none.
        /// </summary>
        public void ApplyContractInfo(ContractInfo contractInfo)
        {
            if (string.IsNullOrEmpty(Invoice.Remark))
                Invoice.Remark = contractInfo?.ContractName;
            IsModified = true;
        }

        #endregion

        #region Settlements and third parties

        public ObservableCollection<SettlementItem> Settlements { get; } = new ObservableCollection<SettlementItem>();

        public void LoadSettlements() => OnPropertyChanged(nameof(Settlements));

        /// <summary>
        /// Adds a settlement line directly below <paramref name="selectedItem" />.
        /// </summary>
        public void AddSettlement(object selectedItem)
        {
            int index = selectedItem is SettlementItem item ? Settlements.IndexOf(item) + 1 : Settlements.Count;
            Settlements.Insert(index, new SettlementItem());
            IsModified = true;
        }

        public void DeleteSettlement(object selectedItem)
        {
            if (selectedItem is SettlementItem item && Settlements.Remove(item))
                IsModified = true;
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
        /// The vessel of the id; no id clears the vessel.
        /// </summary>
        public void SetVessel(int? vesselId) => Model.Invoice.Vessel = vesselId == null ? null : new VesselData { VesselId = vesselId };

        public void SetWorkbook(OperationWorkbookInfo workbook) => Model.Invoice.Workbook = workbook;

        public void SetPort(IPort port) => Model.Invoice.Port = port;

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
