using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of an invoice of a freight statement: its output lines, the lines to highlight and its remark.
    /// </summary>
    public class FreightSoaInvoiceVM : ISoaInvoiceVM
    {
        public event Action HighlightSourceChanged;

        public ObservableCollection<FreightSoaOutput> InvoiceItems { get; } = new ObservableCollection<FreightSoaOutput>();

        /// <summary>
        /// The output lines of the invoice, by statement output type.
        /// </summary>
        public ObservableCollection<FreightSoaOutputItem> Items { get; } = new ObservableCollection<FreightSoaOutputItem>();

        public IReadOnlyList<object> HighlightSource { get; private set; } = new List<object>();

        public InvoiceStatus InvoiceStatus => Invoice.Status;

        public string InvoiceNumber => Invoice.InvoiceNumber;

        public string InvoiceName => Invoice.InvoiceName;

        public double? Amount => Invoice.Amount;

        public double? Vat => Invoice.VatAmount;

        public DateTime? DueDate => Invoice.DueDate;

        public DateTime? Updated => Invoice.Updated;

        public string Remark { get; set; }

        public void ShowRecentRemarkPopup()
        {
        }

        /// <summary>
        /// The statement the invoice belongs to.
        /// </summary>
        public Types.Balancing.Soa.FreightSoa Soa { get; set; } = new Types.Balancing.Soa.FreightSoa();

        public bool IsEditable { get; set; } = true;

        public VoyageSheet VoyageSheet { get; set; }

        public SoaPayment Payment { get; } = new SoaPayment();

        public ObservableCollection<FreightSoaLaytimeViewItem> LaytimeViewItems { get; } = new ObservableCollection<FreightSoaLaytimeViewItem>();

        public ObservableCollection<FreightSoaShipment> Shipments { get; } = new ObservableCollection<FreightSoaShipment>();

        public ObservableCollection<FreightSoaDetention> Detentions { get; } = new ObservableCollection<FreightSoaDetention>();

        public ObservableCollection<SoaOther> Others { get; } = new ObservableCollection<SoaOther>();

        public void ApplyInvoiceName(string invoiceName) => Soa.Invoice.InvoiceName = invoiceName;

        public void ApplyInvoiceNumber(string invoiceNumber) => Soa.Invoice.InvoiceNumber = invoiceNumber;

        public void ApplyReferenceNumber(string referenceNumber) => Soa.Invoice.ReferenceNumber = referenceNumber;

        public void ApplyBlNumber(string blNumber) => Soa.BlNumber = blNumber;

        public void ApplyInvoiceDate(DateTime? date) => Soa.Invoice.InvoiceDate = date;

        public void ApplyDueDate(DateTime? date) => Soa.Invoice.DueDate = date;

        public void ApplyCpDate(DateTime? date) => Soa.CpDate = date;

        public void ApplyBlDate(DateTime? date) => Soa.BlDate = date;

        public void ChangeArApType(ArApType arApType) => Soa.ArApType = arApType;

        public void ApplyVesselName(string vesselName)
        {
            Soa.VesselId = null;
            Soa.Vessel = new VesselItem { Name = vesselName };
        }

        public void ApplyVesselId(int? vesselId) => Soa.VesselId = vesselId;

        /// <summary>
        /// The statement's vessel, for the vessel dialog.
        /// </summary>
        public VesselData GetSelectedVesselData() => new VesselData { VesselId = Soa.VesselId ?? 0, Name = Soa.Vessel?.Name };

        public void ApplyPayerAccountData(int? accountId, object selectedItem) => Soa.Payer = ToAccount(accountId, selectedItem);

        public void ApplyPayeeAccountData(int? accountId, object selectedItem) => Soa.Payee = ToAccount(accountId, selectedItem);

        public void ApplyOwnerAccountData(int? accountId, object selectedItem) => Soa.Owner = ToAccount(accountId, selectedItem);

        public void ApplyChartererAccountData(int? accountId, object selectedItem) => Soa.Charterer = ToAccount(accountId, selectedItem);

        private static SoaAccount ToAccount(int? accountId, object selectedItem) => new SoaAccount { AccountId = accountId, AccountName = selectedItem?.ToString() };

        public void ApplyDuplicatedAccountsId(int[] ids, string type, string name)
        {
        }

        public void ApplyDuplicatedCargoesId(int[] ids, string type, string name)
        {
        }

        public bool IsExistDuplicatedAccountNames(string accountName) => false;

        public bool IsExistDuplicatedCargoNames(string cargoName) => false;

        public void AddRowInWorkbookInfoList(IList<OperationWorkbookInfo> workbookInfos) => workbookInfos.Add(OperationWorkbookInfo.Empty);

        public void DeleteRowInWorkbookInfoList(IList<OperationWorkbookInfo> workbookInfos)
        {
            if (workbookInfos.Count > 0)
                workbookInfos.RemoveAt(workbookInfos.Count - 1);
        }

        /// <summary>
        /// Puts the chosen workbook into the statement's workbook list, when the list does not hold it yet.
        /// </summary>
        public void ApplyWorkbookInfo(IList<OperationWorkbookInfo> workbookInfos, OperationWorkbookInfo workbookInfo, SheetType? sheetType)
        {
            if (workbookInfo != null && !workbookInfos.Contains(workbookInfo))
                workbookInfos.Add(workbookInfo);
        }

        public void AddRowInContractInfoList(IList<ContractInfo> contractInfos) => contractInfos.Add(new ContractInfo());

        public void DeleteRowInContractInfoList(IList<ContractInfo> contractInfos)
        {
            if (contractInfos.Count > 0)
                contractInfos.RemoveAt(contractInfos.Count - 1);
        }

        public void ApplyContractData(ContractInfo contractInfo)
        {
            if (contractInfo != null && !Soa.ContractInfos.Contains(contractInfo))
                Soa.ContractInfos.Add(contractInfo);
        }

        public void UpdateContractInfo()
        {
        }

        public void UpdateWorkbookAndContractInfo()
        {
        }

        public void UpdateCurrentGridControlItem()
        {
        }

        public void UpdateCurrentGridControlItem(object currentItem)
        {
        }

        public void Recalculate()
        {
        }

        public void ApplyToSoa(SoaApplyItem applyItem, bool isApply) => applyItem.IsApply = isApply;

        public void ImportOperationData(OperationWorkbookInfo workbook, FreightSoaImportData importData)
        {
            if (workbook != null && !Soa.WorkbookInfos.Contains(workbook))
                Soa.WorkbookInfos.Add(workbook);
        }

        public FreightSoaShipment GetNewShipment()
        {
            var shipment = new FreightSoaShipment();
            Shipments.Add(shipment);
            return shipment;
        }

        public void DeleteShipment(FreightSoaShipment shipment) => Shipments.Remove(shipment);

        public void MoveShipmentPosition(int oldIndex, int newIndex) => Move(Shipments, oldIndex, newIndex);

        public void GetNewLaytimeViewItem() => LaytimeViewItems.Add(new FreightSoaLaytimeViewItem());

        public void DeleteLaytime(FreightSoaLaytime laytime)
        {
            var item = LaytimeViewItems.FirstOrDefault(viewItem => viewItem.Laytime == laytime);
            if (item != null)
                LaytimeViewItems.Remove(item);
        }

        public void MoveLaytimePosition(int oldIndex, int newIndex) => Move(LaytimeViewItems, oldIndex, newIndex);

        public void UpdateLaytimeGrid(bool updateStatus)
        {
        }

        public void ApplyVoyagePortSection(VoyagePortSection voyagePortSection)
        {
        }

        public FreightSoaDetention GetNewDetentionItem()
        {
            var detention = new FreightSoaDetention();
            Detentions.Add(detention);
            return detention;
        }

        public void DeleteDetention(FreightSoaDetention detention) => Detentions.Remove(detention);

        public void MoveDetentionPosition(int oldIndex, int newIndex) => Move(Detentions, oldIndex, newIndex);

        private static void Move<T>(ObservableCollection<T> items, int oldIndex, int newIndex)
        {
            if (oldIndex >= 0 && oldIndex < items.Count && newIndex >= 0 && newIndex < items.Count)
                items.Move(oldIndex, newIndex);
        }

        public void AddRowInCollection(int rowIndex) => Others.Insert(Math.Min(Math.Max(rowIndex + 1, 0), Others.Count), new SoaOther());

        public bool CanDeleteRowInCollection() => Others.Count > 1;

        public void DeleteRowInCollection(int rowIndex)
        {
            if (rowIndex >= 0 && rowIndex < Others.Count)
                Others.RemoveAt(rowIndex);
        }

        public void ApplyRateInputMode(int rowIndex)
        {
        }

        public void ApplyShipmentAddCommRate(FreightSoaShipment shipment, double? rate)
        {
        }

        public void ApplyShipmentFreightVatRate(FreightSoaShipment shipment, double? rate)
        {
        }

        public void ApplyUseReservation(bool useReservation) => Payment.UseReservation = useReservation;

        public void ApplyPercentReservation(double? percent) => Payment.PercentReservation = percent;

        public void ApplyReservationType(CommissionRateType reservationType) => Payment.ReservationType = reservationType;

        /// <summary>
        /// The invoice the view model shows.
        /// </summary>
        public FreightSoaInvoice Invoice { get; set; } = new FreightSoaInvoice();

        /// <summary>
        /// Whether the invoice's data is there to be saved.
        /// </summary>
        public bool IsLoaded => Invoice != null;

        /// <summary>
        /// Whether the invoice's input is insufficient or invalid.
        /// </summary>
        public bool IsInvalid { get; set; }

        /// <summary>
        /// The invoice the view model edits, as it stands.
        /// </summary>
        public FreightSoaInvoice CopyTo() => Invoice;

        /// <summary>
        /// What the invoice's third-party control shows.
        /// </summary>
        public Balancing.Invoice.InvoiceThirdPartyViewData ThirdParty { get; } = new Balancing.Invoice.InvoiceThirdPartyViewData();

        /// <summary>
        /// Adds a third-party line directly below <paramref name="rowItem" />.
        /// </summary>
        public void AddThirdPartyCostDetailNewRow(Balancing.Invoice.ThirdPartyDetailViewItem rowItem) =>
            ThirdParty.ThirdPartyDetails.Insert(ThirdParty.ThirdPartyDetails.IndexOf(rowItem) + 1, new Balancing.Invoice.ThirdPartyDetailViewItem { ItemType = Balancing.Invoice.AmountDetailItemType.General });

        public void DeleteThirdPartyCostDetail(Balancing.Invoice.ThirdPartyDetailViewItem rowItem) => ThirdParty.ThirdPartyDetails.Remove(rowItem);

        public void SetVatStatus(Balancing.Invoice.ThirdPartyDetailViewItem rowItem, bool value) => rowItem.UseVat = value;

        public void UpdateVatrate(Balancing.Invoice.ThirdPartyDetailViewItem rowItem, double? value) => rowItem.VatRate = value;

        public void UpdateAmount(Balancing.Invoice.ThirdPartyDetailViewItem rowItem, double? value) => rowItem.Amount = value;

        public void UpdateExpenseAmount(double? newVal) => ThirdParty.ThirdPartyExpenseAmount = newVal;

        public void UpdateInvoiceAccount(Balancing.Invoice.ThirdPartyDetailViewItem rowItem, Types.Balancing.Invoice.InvoiceInfo value) => rowItem.InvoiceInfo = value;

        /// <summary>
        /// The printed invoice: its output lines under the invoice's name.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport CreateReport() =>
            new DevExpress.XtraReports.UI.XtraReport { DataSource = InvoiceItems, DisplayName = Invoice?.InvoiceName };

        /// <summary>
        /// Takes what was chosen from the operation workbook into the statement.
        /// </summary>
        public void ImportOperationData(OperationWorkbook workbook, FreightSoaImportData importData) =>
            ImportOperationData(workbook == null ? null : new OperationWorkbookInfo(workbook.Id, workbook.Name), importData);

        /// <summary>
        /// Puts the chosen contract into the statement's contract list, when the list does not hold it yet.
        /// </summary>
        public void ApplyContractInfo(IList<ContractInfo> contractInfos, ContractInfo contractInfo, ContractType contractType)
        {
            if (contractInfo == null || contractInfos.Any(info => info.ContractId == contractInfo.ContractId))
                return;
            contractInfos.Add(contractInfo);
        }
    }
}
