using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of an invoice of a hire statement: its output lines and the lines to highlight.
    /// </summary>
    public class HireSoaInvoiceVM : ISoaInvoiceVM
    {
        public event Action HighlightSourceChanged;

        public ObservableCollection<HireSoaOutputItem> OutputItems { get; } = new ObservableCollection<HireSoaOutputItem>();

        /// <summary>
        /// The lines of the invoice.
        /// </summary>
        public ObservableCollection<HireSoaInvoiceViewItem> Items { get; } = new ObservableCollection<HireSoaInvoiceViewItem>();

        /// <summary>
        /// The kinds of line the invoice holds.
        /// </summary>
        public List<HireSoaInvoiceViewType> InvoiceList { get; } = new List<HireSoaInvoiceViewType>();

        public string Remark { get; set; }

        public void RemarkRecent()
        {
        }

        public RowHighlightAnchorType HighlightAnchor { get; private set; }

        public IReadOnlyList<object> HighlightSources { get; private set; } = new List<object>();

        public HireSoaInvoiceVM()
        {
        }

        public HireSoaInvoiceVM(HireSoaInvoice invoice)
        {
            Invoice = invoice;
            Data.Invoice = invoice ?? Data.Invoice;
        }

        public HireSoaInvoice Invoice { get; }

        public string InvoiceNumber => Invoice?.InvoiceId?.ToString();

        public bool IsEditable { get; set; } = true;

        public bool IsReadOnly => !IsEditable;

        public bool IsPermission { get; set; } = true;

        public bool EditRight { get; set; } = true;

        public bool IsNewInvoice { get; set; }

        public ArApType Kind { get; set; }

        public HireSoaBunkerType HireSoaBunkerType { get; set; }

        public HireSoaBunkerType BunkerType { get => HireSoaBunkerType; set => HireSoaBunkerType = value; }

        public HireSoaBunkerBorType BunkerBorType { get; set; }

        public bool IsBunkerConsumableLumpsum { get; set; }

        public DateTime? CpDate { get; set; }

        public int? PeriodBasis { get; set; }

        public int? DaysPerMonth { get; set; }

        public int? SoaSeq { get; set; }

        public ContractInfo SelectedContractInfo { get; set; }

        public double? HireVatRate { get; set; }

        public double? BallastBonusPrice { get; set; }

        public double? BallastBonusVatRate { get; set; }

        public double? BallastBonusBrokerageRate { get; set; }

        public double? CevAmount { get; set; }

        public double? CevVatRate { get; set; }

        public double? Ilohc { get; set; }

        public double? IlohcImhcVatRate { get; set; }

        public double? OwnerExpenseOutlayCommissionRate { get; set; }

        public double? OwnerExpenseOutlayCommissionVatRate { get; set; }

        public double? BodVatRate { get; set; }

        public double? BorVatRate { get; set; }

        public double? BunkerConsumableVatRate { get; set; }

        public double? BunkerConsumableLumpsum { get; set; }

        public bool IsConsumableTablesVisible { get; set; }

        public void UpdateBunker(HireSoaBunkerType bunkerType) => HireSoaBunkerType = bunkerType;

        public void UpdateBodVatRate(double? vatRate, bool isBod)
        {
            if (isBod)
                BodVatRate = vatRate;
            else
                BorVatRate = vatRate;
        }

        public void UpdateBunkerConsumableVatRate(double? vatRate) => BunkerConsumableVatRate = vatRate;

        public void OnBunkerConsumableLumpsumChanged(double? lumpsum) => BunkerConsumableLumpsum = lumpsum;

        public void ChangeConsumableTablesVisible(bool isVisible) => IsConsumableTablesVisible = isVisible;

        public void ModifyOwnerExpenseOutlayCommissionVatRate(double? vatRate) => OwnerExpenseOutlayCommissionVatRate = vatRate;

        public void SetBodHireRateUpdating()
        {
        }

        public void SetBorHireRateUpdating()
        {
        }

        public void Recalculate()
        {
        }

        public void RecalculationOnBodCalcTrigger() => Recalculate();

        public void UpdateTotal() => Recalculate();

        public void OnSoaDataChanged() => Recalculate();

        public void ChangeCurrentGridControl()
        {
        }

        public void ChangeCurrentGridControl(string gridControlName)
        {
        }

        public void RebindOwnerExpense()
        {
        }

        public void ImportBodBunker()
        {
        }

        public void ImportBorBunker()
        {
        }

        public void LoadOperation()
        {
        }

        public void LoadContracts()
        {
        }

        public void AddBodBunkerItem(int rowIndex)
        {
        }

        public void DeleteBodBunkerItem(int rowIndex)
        {
        }

        public void AddBrokerageItem(int rowIndex)
        {
        }

        public void DeleteBrokerageItem(int rowIndex)
        {
        }

        public void AddImhcItem(int rowIndex)
        {
        }

        public void DeleteImhcItem(int rowIndex)
        {
        }

        public void AddOnHandBunkerItem(int rowIndex)
        {
        }

        public void DeleteOnHandBunkerItem(int rowIndex)
        {
        }

        public void AddOtherExpenseItem(int rowIndex)
        {
        }

        public void DeleteOtherExpenseItem(int rowIndex)
        {
        }

        public void AddClaimOffHireItem(HireSoaOffHireViewItem offHire, int rowIndex)
        {
        }

        public void DeleteClaimOffHireItem(HireSoaOffHireViewItem offHire, int rowIndex)
        {
        }

        public void ChangeBrokerageIsApply(int rowIndex, bool isApply)
        {
        }

        public void ChangeBunkerIsApply(int rowIndex, bool isApply, bool isBor)
        {
        }

        public void ChangeOnHandBunkerIsApply(int rowIndex, bool isApply)
        {
        }

        public void ChangeImhcIsApply(int rowIndex, bool isApply)
        {
        }

        public void ChangeOtherExpenseIsApply(int rowIndex, bool isApply)
        {
        }

        public void ChangeOffHireIsApply(int rowIndex, bool isApply)
        {
        }

        public void ChangeClaimOffHireBunkerItemIsApply(HireSoaOffHireViewItem offHire, int rowIndex, bool isApply)
        {
        }

        public void ChangeClaimOffHireOtherItemIsApply(HireSoaOffHireViewItem offHire, int rowIndex, bool isApply)
        {
        }

        public void ChangeAccountPayableBankAccountInformation(object account, object bankAccount)
        {
        }

        public void ChangeAccountBeneficiaryBankAccountInformation(object account, object bankAccount)
        {
        }

        public void ChargeOwnerInformation(object account, object bankAccount)
        {
        }

        public void ChargeChartererInformation(object account, object bankAccount)
        {
        }

        public void ChangeBrokerageAccountInformation(int rowIndex, object account, object bankAccount)
        {
        }

        public void ChangeClaimOffHireAccountInformation(HireSoaOffHireViewItem offHire, int rowIndex, object account, object bankAccount)
        {
        }

        public void ChangeBrokerageAccount(int rowIndex, int? accountId, string accountName)
        {
        }

        public void ApplyDuplicatedAccountId(int[] duplicatedAccountIds, object account, object bankAccount)
        {
        }

        public bool IsExistDuplicatedAccountNames(string accountName) => false;

        public void ChangeArApType(ArApType arApType) => Kind = arApType;

        public void ChangeInvoiceName(string invoiceName)
        {
        }

        public void ChangeInvoiceNumber(string invoiceNumber)
        {
        }

        public void ChangeReferenceNumber(string referenceNumber)
        {
        }

        public void ChangeInvoiceDate(DateTime? date)
        {
        }

        public void ChangeDueDate(DateTime? date)
        {
        }

        public void ChangeCpDate(DateTime? date) => CpDate = date;

        public void ChangeDelivery(string delivery)
        {
        }

        public void ChangeRedelivery(string redelivery)
        {
        }

        public void ChangeVessel(int? vesselId)
        {
        }

        public void VesselTextChanged(string text)
        {
        }

        public void DeliveredDraftCargoQtyChanged(object[] items)
        {
        }

        public void AddWorkbookInfo(OperationWorkbookInfo workbookInfo)
        {
        }

        public void DeleteWorkbookInfo(OperationWorkbookInfo workbookInfo)
        {
        }

        public void AddContractInfo(ContractInfo contractInfo)
        {
        }

        public void DeleteContractInfo(ContractInfo contractInfo)
        {
        }

        public void InsertHire(int index)
        {
        }

        public void RemoveHire(int index)
        {
        }

        public void ItemVatRateChanged(int rowIndex, double? vatRate)
        {
        }

        public void OnHireVoyageCountEditValueChanged(double? voyageCount)
        {
        }

        public void BodOnExecutionBunkerTypeChanged(int rowHandle, BunkerType? bunkerType, bool isBod)
        {
        }

        public void BodOnExecutionUnitTypeChanged(int rowHandle, UnitType? unitType, bool isBod)
        {
        }

        public void BodUnitPriceChanged(int rowHandle, double? unitPrice, bool isBod)
        {
        }

        public void OnBorBunkerTypeChanged(int rowHandle, BunkerType? bunkerType, bool isBod)
        {
        }

        public void OnBorBunkerUnitTypeChanged(int rowHandle, UnitType? unitType, bool isBod)
        {
        }

        public void OnBorBunkerUnitPriceChanged(int rowHandle, double? unitPrice, bool isBod)
        {
        }

        public void OnConsumableBunkerTypeChanged(int rowHandle, BunkerType? bunkerType)
        {
        }

        public void OnConsumableBunkerUnitTypeChanged(int rowHandle, UnitType? unitType)
        {
        }

        public void OnConsumableBunkerUnitPriceChanged(int rowHandle, double? unitPrice)
        {
        }

        public void SetOthersValidationMaxValue(int rowIndex)
        {
        }

        public void Broker(HireSoaOffHireViewItem offHire, int rowIndex)
        {
        }

        public void RemoveOffHire(Types.Balancing.HireSoa.HireSoaOffHire offHire)
        {
        }

        public void AddOwnerExpenseGroup(int index)
        {
        }

        public void RemoveOwnerExpenseGroup(int index)
        {
        }

        public void AddOwnerExpense(HireSoaOwnerExpenseViewItem group, int index)
        {
        }

        public void RemoveOwnerExpense(HireSoaOwnerExpenseViewItem group, int index)
        {
        }

        public void ChangeOwnerExpensePort(int index, IPort port)
        {
        }

        public void ChangeOwnerExpenseWorkbook(int index, int? workbookId, string workbookName)
        {
        }

        public void ChangeOwnerExpenseAccount(HireSoaOwnerExpenseViewItem group, int index, int? accountId, string accountName)
        {
        }

        public void ChangeOwnerExpenseIsApply(HireSoaOwnerExpenseViewItem group, int index, bool isApply)
        {
        }

        public void EditPort(int index, IPort port)
        {
        }

        public void EditWorkbook(int index, int? workbookId, string workbookName)
        {
        }

        public void EditOwnerExpenseAccount(HireSoaOwnerExpenseViewItem item, int index, int? accountId, string accountName)
        {
        }

        public void EditOwnerExpenseAmount(HireSoaOwnerExpenseViewItem item, int index, double? amount)
        {
        }

        public void EditOwnerExpenseVatRate(HireSoaOwnerExpenseViewItem item, int index, double? vatRate)
        {
        }

        public List<HireSoaOwnerExpenseViewItem> ReadOwnerExpenses() => new List<HireSoaOwnerExpenseViewItem>();

        public Result Bld_DeliveryDateChange(DateTime? dateTime) => Result.Valid;

        public Result Bld_RedeliveryDateChange(DateTime? dateTime) => Result.Valid;

        public Result Bld_HireDateChange(int listIndex, DateTime? dateTime) => Result.Valid;

        public Result Bld_PeriodFromChange(DateTime? dateTime) => Result.Valid;

        /// <summary>
        /// Moves the end of the invoice's period to <paramref name="dateTime" />.
        /// </summary>
        public Result Bld_PeriodToChange(DateTime? dateTime, double? days, HireSoaPeriodToEditMode editMode)
        {
            HireSoaInvoice.PeriodTo = dateTime;
            return Result.Valid;
        }

        public void Bld_DeliveryPortChange(IPort port)
        {
        }

        public void Bld_RedeliveryPortChange(IPort port)
        {
        }

        public void Bld_SwitchOwnerExpenseAttachmentIfNecessary(IContract workbookContract)
        {
        }

        public bool Bld_ValidOwnerExpenseWorkbookForCurrentInvoice(IContract workbookContract) => true;

        /// <summary>
        /// The statement the invoice belongs to.
        /// </summary>
        public Types.Balancing.Soa.HireSoa Data { get; set; } = new Types.Balancing.Soa.HireSoa();

        public HireSoaInvoice HireSoaInvoice => Data.Invoice;

        public HireSoaContract Contract { get; set; } = new HireSoaContract();

        public Types.Balancing.Soa.HireSoa HireSoa => Data;

        public HireSoaCevOnHire HireSoaCevOnHire { get; set; } = new HireSoaCevOnHire();

        public HireSoaItemCollection HireItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection OnHandBunkerItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection ImhcItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection OtherExpenseItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection OffHireItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection OwnerAdditionalExpenseItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection ClaimOffHireItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection BunkerBodDetail { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection BunkerBorDetail { get; } = new HireSoaItemCollection();

        public void UpdateHireSoaCevOnHireCex(Cev cev) => HireSoaCevOnHire.Cev = cev;

        /// <summary>
        /// Moves the off-hire at <paramref name="oldIndex" /> to <paramref name="newIndex" />.
        /// </summary>
        public void MoveItem(int oldIndex, int newIndex)
        {
            if (oldIndex >= 0 && oldIndex < Data.OffHireList.Count && newIndex >= 0 && newIndex < Data.OffHireList.Count)
                Data.OffHireList.Move(oldIndex, newIndex);
        }

        public void WindowIsActivated()
        {
        }

        public void OnWorkbookInfoEditValueChanged(OperationWorkbookInfo oldWorkbookInfo, OperationWorkbookInfo newWorkbookInfo, object option)
        {
        }

        public IContract ReadContract(int? contractId) => null;

        public void ApplyContract(IContract contract)
        {
        }

        public HireSoaMaster Master { get; } = new HireSoaMaster();

        public HireSoaOwner Owner { get; } = new HireSoaOwner();

        /// <summary>
        /// The vessel of the invoice, for the bunker wizard.
        /// </summary>
        public VesselData ShipData => Data.Invoice.Vessel;

        /// <summary>
        /// Whether the invoice's data is there to be saved.
        /// </summary>
        public bool IsLoaded => HireSoaInvoice != null;

        /// <summary>
        /// Whether the invoice's input is insufficient or invalid.
        /// </summary>
        public bool IsInvalid { get; set; }

        public HireSoaInvoice GetHireSoaInvoice() => HireSoaInvoice;

        /// <summary>
        /// What the invoice's third-party control shows.
        /// </summary>
        public Balancing.Invoice.InvoiceThirdPartyViewData ThirdParty { get; } = new Balancing.Invoice.InvoiceThirdPartyViewData();

        /// <summary>
        /// Adds a third-party line directly below <paramref name="item" />.
        /// </summary>
        public void AddRequestedThirdParty(Balancing.Invoice.ThirdPartyDetailViewItem item) =>
            ThirdParty.ThirdPartyDetails.Insert(ThirdParty.ThirdPartyDetails.IndexOf(item) + 1, new Balancing.Invoice.ThirdPartyDetailViewItem { ItemType = Balancing.Invoice.AmountDetailItemType.General });

        public void DeleteRequestedThirdParty(Balancing.Invoice.ThirdPartyDetailViewItem item) => ThirdParty.ThirdPartyDetails.Remove(item);

        public void ApplyRequestedUsedVat(Balancing.Invoice.ThirdPartyDetailViewItem item, bool isUsedVat) => item.UseVat = isUsedVat;

        public void ApplyRequestedVatRate(Balancing.Invoice.ThirdPartyDetailViewItem item, double? vatRate) => item.VatRate = vatRate;

        public void ApplyRequestedAmount(Balancing.Invoice.ThirdPartyDetailViewItem item, double? amount) => item.Amount = amount;

        public void ApplyRequestedExpenseAmount(double? expenseAmount) => ThirdParty.ThirdPartyExpenseAmount = expenseAmount;

        public void ApplyRequestedInvoiceInfo(Balancing.Invoice.ThirdPartyDetailViewItem item, Types.Balancing.Invoice.InvoiceInfo invoiceInfo) => item.InvoiceInfo = invoiceInfo;

        /// <summary>
        /// Gives the third-party lines whose account is among <paramref name="accountIds" /> the
        /// name <paramref name="accountName" />; all of them unless only the original accounts are meant.
        /// </summary>
        public void ApplyDuplicatedAccountsIdToAll(IList<int> accountIds, string accountName, bool isOriginalDuplicatedAccounts)
        {
            foreach (var item in ThirdParty.ThirdPartyDetails)
            {
                if (!isOriginalDuplicatedAccounts || (item.Account?.Id is int id && accountIds != null && accountIds.Contains(id)))
                    item.Account = new Types.Account.AccountData { Id = item.Account?.Id, Name = accountName };
            }
        }

        /// <summary>
        /// The printed invoice: its output lines.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport CreateInvoiceDocument() =>
            new DevExpress.XtraReports.UI.XtraReport { DataSource = OutputItems, DisplayName = InvoiceNumber };

        /// <summary>
        /// The kind of detail the invoice refers to.
        /// </summary>
        public SoaDetailType? SelectedSoaDetailType { get; private set; }

        public void SetSelectedSoaDetailType(SoaDetailType detailType) => SelectedSoaDetailType = detailType;

        /// <summary>
        /// The owner expenses of the invoice.
        /// </summary>
        public HireSoaItemCollection OwnerExpenseItems { get; } = new HireSoaItemCollection();

        /// <summary>
        /// Adds the off-hire entries taken from an operation; each is marked as added to a statement.
        /// </summary>
        public void ImportOffHire(System.Collections.Generic.IEnumerable<Types.Balancing.HireSoa.HireSoaOffHire> offHires)
        {
            foreach (var offHire in offHires)
            {
                offHire.SoaInfo.IsAdded = true;
                OffHireItems.Add(new HireSoaOffHireViewItem { OffHire = offHire });
            }
        }

        /// <summary>
        /// Adds the expenses of the owner expense ports taken from an operation.
        /// </summary>
        public void ImportOwnerExpense(System.Collections.Generic.IEnumerable<Types.Balancing.Soa.HireSoaOwnerExpensePort> ports)
        {
            foreach (var port in ports)
            {
                foreach (var expense in port.Expenses)
                {
                    OwnerExpenseItems.Add(new HireSoaOwnerExpenseViewItem { DbHireSoaOwnerExpense = expense });
                }
            }
        }
    }
}
