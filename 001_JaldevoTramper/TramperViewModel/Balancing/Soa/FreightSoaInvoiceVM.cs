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
    public class FreightSoaInvoiceVM : SoaInvoiceVM
    {
        private FreightSoaInvoice invoice = new FreightSoaInvoice();

        public ObservableCollection<FreightSoaOutput> InvoiceItems { get; } = new ObservableCollection<FreightSoaOutput>();

        /// <summary>
        /// The output lines of the invoice, by statement output type.
        /// </summary>
        public ObservableCollection<FreightSoaOutputItem> Items { get; } = new ObservableCollection<FreightSoaOutputItem>();

        public IReadOnlyList<object> HighlightSource { get; private set; } = new List<object>();

        internal override ISoaInvoice SoaInvoice => Invoice;

        public override string Remark { get => Invoice.Note; set => Invoice.Note = value; }

        public string Note => Invoice.Note;

        /// <summary>
        /// Puts the note of the statement's last invoice that has one into this invoice.
        /// </summary>
        public void ShowRecentRemarkPopup() => TakeRecentRemark();

        /// <summary>
        /// The statement the invoice belongs to.
        /// </summary>
        public Types.Balancing.Soa.FreightSoa Soa { get; set; } = new Types.Balancing.Soa.FreightSoa();

        public VoyageSheet VoyageSheet { get; set; }

        public SoaPayment Payment => Invoice.Payment;

        /// <summary>
        /// The invoice's payment, as the payment tab's grid lists it: one row.
        /// </summary>
        public IReadOnlyList<SoaPayment> Payments => new[] { Payment };

        /// <summary>
        /// The payment's date or amount was entered: the balance is worked out again.
        /// </summary>
        public void ApplyPayment() => Change(() => { });

        public ObservableCollection<FreightSoaLaytimeViewItem> LaytimeViewItems { get; } = new ObservableCollection<FreightSoaLaytimeViewItem>();

        public ObservableCollection<FreightSoaShipment> Shipments => Invoice.Shipments;

        public ObservableCollection<FreightSoaDetention> Detentions => Invoice.Detentions;

        public ObservableCollection<SoaOther> Others => Invoice.Others;

        public void ApplyInvoiceName(string invoiceName) => Change(() => Invoice.InvoiceName = invoiceName);

        public void ApplyInvoiceNumber(string invoiceNumber) => Change(() => Invoice.InvoiceNumber = invoiceNumber);

        public void ApplyReferenceNumber(string referenceNumber) => Change(() => Invoice.ReferenceNumber = referenceNumber);

        public void ApplyBlNumber(string blNumber) => Change(() => Soa.BlNumber = blNumber);

        public void ApplyInvoiceDate(DateTime? date) => Change(() => Invoice.InvoiceDate = date);

        public void ApplyDueDate(DateTime? date) => Change(() => Invoice.DueDate = date);

        public void ApplyCpDate(DateTime? date) => Change(() => Soa.CpDate = date);

        public void ApplyBlDate(DateTime? date) => Change(() => Soa.BlDate = date);

        public void ChangeArApType(ArApType arApType) => Change(() =>
        {
            Soa.ArApType = arApType;
            Invoice.ArApType = arApType;
        });

        public void ApplyVesselName(string vesselName) => Change(() =>
        {
            Soa.VesselId = null;
            Soa.Vessel = new VesselItem { Name = vesselName };
        });

        /// <summary>
        /// Gives the statement the vessel of the id, as the store keeps it.
        /// </summary>
        public void ApplyVesselId(int? vesselId) => Change(() =>
        {
            Soa.VesselId = vesselId;
            var vessel = vesselId.HasValue ? ViewModel.Vessel.VesselListVM.ReadStoredVessel(vesselId.Value) : null;
            if (vessel != null)
                Soa.Vessel = new VesselItem { Id = vesselId.Value, Name = vessel.Name };
        });

        /// <summary>
        /// The statement's vessel, for the vessel dialog.
        /// </summary>
        public VesselData GetSelectedVesselData() => new VesselData { VesselId = Soa.VesselId ?? 0, Name = Soa.Vessel?.Name };

        public void ApplyPayerAccountData(int? accountId, object selectedItem) => Change(() => Soa.Payer = ToAccount(accountId, selectedItem));

        public void ApplyPayeeAccountData(int? accountId, object selectedItem) => Change(() => Soa.Payee = ToAccount(accountId, selectedItem));

        public void ApplyOwnerAccountData(int? accountId, object selectedItem) => Change(() => Soa.Owner = ToAccount(accountId, selectedItem));

        public void ApplyChartererAccountData(int? accountId, object selectedItem) => Change(() => Soa.Charterer = ToAccount(accountId, selectedItem));

        private static SoaAccount ToAccount(int? accountId, object selectedItem) => new SoaAccount { AccountId = accountId, Id = accountId, AccountName = selectedItem?.ToString(), Name = selectedItem?.ToString() };

        /// <summary>
        /// The third-party lines whose account is among the duplicates take the name chosen for
        /// them, as the hire statement's third party gives it.
        /// </summary>
        public void ApplyDuplicatedAccountsId(int[] ids, string name, string type) => Change(() => ThirdParty.ApplyAccountName(ids, name, false));

        /// <summary>
        /// The statement's accounts, and the brokers of its lines, that bear the name several accounts
        /// bear take the id chosen for it.
        /// </summary>
        public void ApplyDuplicatedAccountsId(int? id, string type, string name) => Change(() =>
        {
            foreach (var account in Accounts().Where(account => account != null && string.Equals(account.AccountName, name, StringComparison.OrdinalIgnoreCase)))
            {
                account.AccountId = id;
                account.Id = id;
            }
        });

        /// <summary>
        /// The shipments whose cargo bears the name several cargoes bear take the id chosen for it.
        /// </summary>
        public void ApplyDuplicatedCargoesId(int? id, string type, string name) => Change(() =>
        {
            foreach (var shipment in Shipments.Where(shipment => string.Equals(shipment.Cargo.Name, name, StringComparison.OrdinalIgnoreCase)))
                shipment.Cargo.Id = id;
        });

        /// <summary>
        /// Whether more than one account of the statement goes by that name.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            Accounts().Where(account => string.Equals(account?.AccountName, accountName, StringComparison.OrdinalIgnoreCase)).Select(account => account.AccountId).Distinct().Count() > 1;

        /// <summary>
        /// Whether the store holds more than one cargo of that name.
        /// </summary>
        public bool IsExistDuplicatedCargoNames(string cargoName) =>
            !string.IsNullOrEmpty(cargoName) && Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<object>("Cargo").List(searchText: "\"" + cargoName + "\"").Count > 1;

        private IEnumerable<SoaAccount> Accounts() => new[] { Soa.Payer, Soa.Payee, Soa.Owner, Soa.Charterer }
            .Concat(Shipments.SelectMany(shipment => shipment.ShipmentBrokeragesSource).Select(brokerage => brokerage.Account))
            .Concat(Detentions.SelectMany(detention => detention.Brokerage).Select(brokerage => brokerage.Account))
            .Concat(LaytimeViewItems.SelectMany(item => item.Laytime.ListBrokerages).Select(brokerage => brokerage.Account));

        public void AddRowInWorkbookInfoList(IList<OperationWorkbookInfo> workbookInfos) => workbookInfos.Add(OperationWorkbookInfo.Empty);

        /// <summary>
        /// The delete button of the workbook list's row <paramref name="index" />: that row goes.
        /// </summary>
        public void DeleteRowInWorkbookInfoList(IList<OperationWorkbookInfo> workbookInfos, int index) => RemoveListRow(workbookInfos, index);

        /// <summary>
        /// Puts the chosen workbook into the statement's workbook list, when the list does not hold it yet.
        /// </summary>
        public void ApplyWorkbookInfo(IList<OperationWorkbookInfo> workbookInfos, OperationWorkbookInfo workbookInfo, SheetType? sheetType)
        {
            if (workbookInfo != null && !workbookInfos.Contains(workbookInfo))
                workbookInfos.Add(workbookInfo);
        }

        public void AddRowInContractInfoList(IList<ContractInfo> contractInfos) => contractInfos.Add(new ContractInfo());

        /// <summary>
        /// The delete button of the contract list's row <paramref name="index" />: that row goes.
        /// </summary>
        public void DeleteRowInContractInfoList(IList<ContractInfo> contractInfos, int index) => RemoveListRow(contractInfos, index);

        private void RemoveListRow<T>(IList<T> list, int index)
        {
            if (index >= 0 && index < list.Count)
                Change(() => list.RemoveAt(index));
        }

        /// <summary>
        /// Yes to copying the picked contract into the statement: the statement takes the stored
        /// voyage contract's vessel, owner and charterer, its CP date (its period start, as the
        /// contract list shows it) and its terms, the first freight rate and the address commission,
        /// on each shipment, and its brokers on a shipment that has none (a row without a rate, the
        /// contract's editing row, is no broker); what the contract leaves empty stays.
        /// </summary>
        public void ApplyContractData(ContractInfo contractInfo)
        {
            if (ReadContract(contractInfo?.ContractId) is not VoyageContract contract)
                return;
            if (contract.VesselInfo?.VesselId is int vesselId)
                ApplyVesselId(vesselId);
            else if (contract.VesselInfo?.Name is string vesselName)
                ApplyVesselName(vesselName);
            Change(() =>
            {
                if (contract.OwnerName != null)
                    Soa.Owner = ToAccount(contract.OwnerId, contract.OwnerName);
                if (contract.ChartererName != null)
                    Soa.Charterer = ToAccount(contract.ChartererId, contract.ChartererName);
                Soa.CpDate = contract.PeriodFrom ?? Soa.CpDate;
                var freightRate = contract.Freights.FirstOrDefault(freight => freight.Freight != null)?.Freight;
                foreach (var shipment in Shipments)
                {
                    shipment.Freight.UnitFreight = freightRate ?? shipment.Freight.UnitFreight;
                    if (contract.AddComm != null)
                        ApplyShipmentAddCommRate(shipment, contract.AddComm);
                    if (shipment.ShipmentBrokeragesSource.Count == 0)
                        foreach (var brokerage in contract.Brokerages.Where(brokerage => brokerage.Rate != null))
                            shipment.ShipmentBrokeragesSource.Add(new SoaBrokerage { IsApply = true, Rate = brokerage.Rate, RateType = brokerage.RateType, Account = ToAccount(brokerage.AccountId, brokerage.AccountName) });
                }
            });
        }

        /// <summary>
        /// Reads the statement's contracts again from the store: their names as they are now.
        /// </summary>
        public void UpdateContractInfo() => Change(() =>
        {
            var contracts = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<IContract>("Contract");
            foreach (var info in Soa.ContractInfos.Where(info => info.ContractId.HasValue))
            {
                if (contracts.Get(info.ContractId.Value) is IContract contract)
                    info.ContractName = contract.Title;
            }
        });

        /// <summary>
        /// Reads the statement's operation workbooks and contracts again from the store.
        /// </summary>
        public void UpdateWorkbookAndContractInfo()
        {
            var workbooks = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<OperationWorkbook>("OperationWorkbook");
            foreach (var info in Soa.WorkbookInfos.Where(info => info.OperationWorkbookId.HasValue))
            {
                if (workbooks.Get(info.OperationWorkbookId.Value) is OperationWorkbook workbook)
                    info.WorkbookName = workbook.WorkbookName ?? workbook.GetDisplayName();
            }
            UpdateContractInfo();
        }

        public void UpdateCurrentGridControlItem() => Calculate();

        public void UpdateCurrentGridControlItem(object currentItem) => Calculate();

        /// <summary>
        /// An edit of the cards and grids: the invoice is worked out again and the statement marked
        /// changed, its payable balance worked out again too.
        /// </summary>
        public override void Recalculate() => Change(() => { });

        /// <summary>
        /// Works out the invoice's lines and totals from what is entered: freight (rate x quantity)
        /// and dead freight of each shipment less its address commission and applied brokers,
        /// demurrage (despatch) of the laytimes, detention (days x rate), other amounts, VAT, the
        /// reservation kept back and the payment received; the balance is what is left to pay.
        /// </summary>
        protected internal override void Calculate()
        {
            var lines = new List<(FreightSoaInvoiceViewType Type, string Description, double Debit, double Credit, object Source)>();
            double vat = 0;
            double freightTotal = 0;

            foreach (var shipment in Shipments)
            {
                var quantity = shipment.Freight.Quantity ?? shipment.Cargo.Quantity;
                shipment.Quantity.Amount = quantity;
                var freight = (shipment.Freight.UnitFreight ?? 0) * (quantity ?? 0);
                var deadFreight = (shipment.DeadFreight.UnitFreight ?? shipment.Freight.UnitFreight ?? 0) * (shipment.DeadFreight.Quantity ?? 0);
                if (freight != 0)
                    lines.Add((FreightSoaInvoiceViewType.Shipment, $"Freight {PortName(shipment.LoadingPort)} - {PortName(shipment.DischargingPort)} ({quantity:#,##0.###} x {shipment.Freight.UnitFreight:#,##0.00})", freight, 0, shipment));
                if (deadFreight != 0)
                    lines.Add((FreightSoaInvoiceViewType.Shipment, $"Dead freight ({shipment.DeadFreight.Quantity:#,##0.###})", deadFreight, 0, shipment.DeadFreight));
                var gross = freight + deadFreight;
                freightTotal += gross;
                vat += gross * Percent(shipment.FreightVatRate);
                AddCommission(lines, FreightSoaInvoiceViewType.Shipment, "Address commission", gross, shipment.Freight.AddCommission.RateType, shipment.Freight.AddCommission.Rate, shipment.Freight.AddCommission);
                AddBrokerages(lines, FreightSoaInvoiceViewType.Broker, gross, shipment.ShipmentBrokeragesSource);
            }

            foreach (var laytime in LaytimeViewItems.Select(item => item.Laytime).Where(laytime => laytime.IsApply))
            {
                var amount = laytime.Settlement.Amount;
                var demurrage = amount.Demurrage.Value ?? 0;
                var despatch = amount.Despatch.Value ?? 0;
                if (demurrage != 0)
                    lines.Add((FreightSoaInvoiceViewType.Laytime, $"Demurrage {PortName(laytime.LaytimePort)}", demurrage, 0, laytime));
                if (despatch != 0)
                    lines.Add((FreightSoaInvoiceViewType.Laytime, $"Despatch {PortName(laytime.LaytimePort)}", 0, despatch, laytime));
                AddCommission(lines, FreightSoaInvoiceViewType.Laytime, "Address commission on demurrage", demurrage - despatch, laytime.AddCommission.CommissionRateType, laytime.AddCommission.CommissionRate, laytime.AddCommission);
                AddBrokerages(lines, FreightSoaInvoiceViewType.Broker, demurrage - despatch, laytime.ListBrokerages, brokerage => (brokerage.CommissionRateType, brokerage.CommissionRate));
            }

            foreach (var detention in Detentions.Where(detention => detention.IsApply))
            {
                var days = detention.DateFrom.HasValue && detention.DateTo.HasValue ? (detention.DateTo.Value - detention.DateFrom.Value).TotalDays : 0;
                var amount = days * (detention.Rate ?? 0);
                if (amount == 0)
                    continue;
                lines.Add((FreightSoaInvoiceViewType.Detention, $"Detention {detention.Item} {PortName(detention.Port)} ({days:0.#####} days x {detention.Rate:#,##0.00})", amount, 0, detention));
                AddCommission(lines, FreightSoaInvoiceViewType.Detention, "Address commission on detention", amount, detention.AdditionalCommission.RateType, detention.AdditionalCommission.Rate, detention.AdditionalCommission);
                AddBrokerages(lines, FreightSoaInvoiceViewType.Broker, amount, detention.Brokerage);
            }

            foreach (var other in Others.Where(other => other.IsApply))
            {
                var amount = OtherAmount(other, freightTotal, 0);
                if (amount == 0)
                    continue;
                lines.Add((FreightSoaInvoiceViewType.Other, other.Item ?? "Other", Math.Max(amount, 0), Math.Max(-amount, 0), other));
                vat += amount * Percent(other.Vat);
            }

            var net = lines.Sum(line => line.Debit - line.Credit);
            if (vat != 0)
                lines.Add((FreightSoaInvoiceViewType.Other, "VAT", Math.Max(vat, 0), Math.Max(-vat, 0), Invoice));
            double kept = 0;
            if (Payment.UseReservation && Payment.PercentReservation is double reservation)
            {
                kept = Payment.ReservationType == CommissionRateType.Lumpsum || Payment.ReservationType == CommissionRateType.Amount || Payment.ReservationType == CommissionRateType.Value ? reservation : (net + vat) * reservation / 100;
                lines.Add((FreightSoaInvoiceViewType.Payment, "Reservation", 0, kept, Payment));
            }
            if (Payment.Amount is double paid && paid != 0)
                lines.Add((FreightSoaInvoiceViewType.Payment, $"Payment received {Payment.Date:yyyy-MM-dd}", 0, paid, Payment));

            Invoice.Amount = net;
            Invoice.VatAmount = vat;
            Invoice.Balance = net + vat - kept - (Payment.Amount ?? 0);

            InvoiceItems.Clear();
            Items.Clear();
            foreach (var line in lines)
            {
                InvoiceItems.Add(new FreightSoaOutput { Type = line.Type, Description = line.Description, Debit = NullIfZero(line.Debit), Credit = NullIfZero(line.Credit), Source = line.Source });
                Items.Add(new FreightSoaOutputItem { OutputType = FreightSoaOutputType.CharterSoa, Debit = NullIfZero(line.Debit), Credit = NullIfZero(line.Credit), SourceItem = line.Source });
            }
            var balance = Invoice.Balance.Value;
            InvoiceItems.Add(new FreightSoaOutput { Type = FreightSoaInvoiceViewType.Payment, Description = "Balance", Debit = balance < 0 ? -balance : (double?)null, Credit = balance >= 0 ? balance : (double?)null, Source = Invoice });
            OnPropertyChanged(string.Empty);
        }

        private static void AddCommission(List<(FreightSoaInvoiceViewType, string, double, double, object)> lines, FreightSoaInvoiceViewType type, string description, double amount, CommissionRateType rateType, double? rate, object source)
        {
            if (rate is not double value || amount == 0)
                return;
            var commission = rateType == CommissionRateType.Lumpsum || rateType == CommissionRateType.Amount ? value : amount * value / 100;
            lines.Add((type, $"{description} {value:0.###}{(commission == value ? string.Empty : "%")}", 0, commission, source));
        }

        /// <summary>
        /// The applied brokers' commissions on the amount; a laytime's brokers keep their rate and
        /// its type under the commission's names (as its card edits them), <paramref name="rateOf" /> reads them.
        /// </summary>
        private static void AddBrokerages(List<(FreightSoaInvoiceViewType, string, double, double, object)> lines, FreightSoaInvoiceViewType type, double amount, IEnumerable<SoaBrokerage> brokerages,
            Func<SoaBrokerage, (CommissionRateType RateType, double? Rate)> rateOf = null)
        {
            rateOf ??= brokerage => (brokerage.RateType, brokerage.Rate);
            foreach (var brokerage in brokerages.Where(brokerage => brokerage.IsApply && rateOf(brokerage).Rate.HasValue))
            {
                var (rateType, rate) = rateOf(brokerage);
                var commission = rateType == CommissionRateType.Lumpsum || rateType == CommissionRateType.Amount ? rate.Value : amount * rate.Value / 100;
                brokerage.CommissionAmount = commission;
                lines.Add((type, $"Brokerage {brokerage.AccountName ?? brokerage.LaytimeForwarderName} {rate:0.###}", 0, commission, brokerage));
            }
        }

        private static string PortName(Jaldevo.Types.IPort port) => (port as Jaldevo.Types.Port)?.Name ?? port?.ToString();

        public void ApplyToSoa(SoaApplyItem applyItem, bool isApply) => Change(() => applyItem.IsApply = isApply);

        /// <summary>
        /// Takes what was chosen from the operation workbook into the invoice: the workbook, a shipment
        /// from the first checked loading port to the first checked discharging port, and the laytimes.
        /// </summary>
        public void ImportOperationData(OperationWorkbookInfo workbook, FreightSoaImportData importData) => Change(() =>
        {
            if (workbook != null && !Soa.WorkbookInfos.Any(info => info.OperationWorkbookId == workbook.OperationWorkbookId))
                Soa.WorkbookInfos.Add(workbook);
            if (importData == null)
                return;
            var ports = importData.PortItems.Where(port => port.IsChecked).ToList();
            var loading = ports.FirstOrDefault(port => port.PortRotationType == PortRotationType.IN)?.Port as Jaldevo.Types.IPort;
            var discharging = ports.LastOrDefault(port => port.PortRotationType == PortRotationType.OUT)?.Port as Jaldevo.Types.IPort;
            if (loading != null || discharging != null)
            {
                var shipment = new FreightSoaShipment();
                shipment.SetLoadingPort(loading);
                shipment.SetDischargingPort(discharging);
                Shipments.Add(shipment);
            }
            foreach (var laytime in importData.Laytimes)
                AddLaytime(laytime);
        });

        public FreightSoaShipment GetNewShipment()
        {
            var shipment = new FreightSoaShipment();
            Change(() => Shipments.Add(shipment));
            return shipment;
        }

        public void DeleteShipment(FreightSoaShipment shipment) => Change(() => Shipments.Remove(shipment));

        public void MoveShipmentPosition(int oldIndex, int newIndex) => Change(() => Move(Shipments, oldIndex, newIndex));

        public void GetNewLaytimeViewItem() => Change(() => AddLaytime(new FreightSoaLaytime { IsApply = true }));

        private void AddLaytime(FreightSoaLaytime laytime)
        {
            Invoice.Laytimes.Add(laytime);
            LaytimeViewItems.Add(new FreightSoaLaytimeViewItem { Laytime = laytime });
        }

        public void DeleteLaytime(FreightSoaLaytime laytime) => Change(() =>
        {
            var item = LaytimeViewItems.FirstOrDefault(viewItem => viewItem.Laytime == laytime);
            if (item != null)
                LaytimeViewItems.Remove(item);
            Invoice.Laytimes.Remove(laytime);
        });

        public void MoveLaytimePosition(int oldIndex, int newIndex) => Change(() =>
        {
            Move(LaytimeViewItems, oldIndex, newIndex);
            Move(Invoice.Laytimes, oldIndex, newIndex);
        });

        public void UpdateLaytimeGrid(bool updateStatus) => Change(() => { });

        /// <summary>
        /// Takes the laytime worked out in the voyage's ports: each port with demurrage or despatch
        /// gets (or replaces) its laytime line; the voyage sheet keeps the port section.
        /// </summary>
        public void ApplyVoyagePortSection(VoyagePortSection voyagePortSection) => Change(() =>
        {
            if (voyagePortSection == null)
                return;
            if (VoyageSheet != null)
                VoyageSheet.PortSection = voyagePortSection;
            foreach (var port in voyagePortSection.Ports.Where(port => port.Demurrage.HasValue || port.Despatch.HasValue))
            {
                var laytime = LaytimeViewItems.Select(item => item.Laytime).FirstOrDefault(item => Equals(item.LaytimePort, port.Port));
                if (laytime == null)
                {
                    laytime = new FreightSoaLaytime { IsApply = true, LaytimePort = port.Port };
                    AddLaytime(laytime);
                }
                laytime.IsDemurrage = port.Demurrage.HasValue;
                laytime.Settlement.Amount.Demurrage = AmountValue.From(port.Demurrage);
                laytime.Settlement.Amount.Despatch = AmountValue.From(port.Despatch);
            }
        });

        public FreightSoaDetention GetNewDetentionItem()
        {
            var detention = new FreightSoaDetention { IsApply = true };
            Change(() => Detentions.Add(detention));
            return detention;
        }

        public void DeleteDetention(FreightSoaDetention detention) => Change(() => Detentions.Remove(detention));

        public void MoveDetentionPosition(int oldIndex, int newIndex) => Change(() => Move(Detentions, oldIndex, newIndex));

        private static void Move<T>(ObservableCollection<T> items, int oldIndex, int newIndex)
        {
            if (oldIndex >= 0 && oldIndex < items.Count && newIndex >= 0 && newIndex < items.Count)
                items.Move(oldIndex, newIndex);
        }

        public void AddRowInCollection(int rowIndex) => Change(() => Others.Insert(Math.Min(Math.Max(rowIndex + 1, 0), Others.Count), new SoaOther()));

        public bool CanDeleteRowInCollection() => Others.Count > 1;

        public void DeleteRowInCollection(int rowIndex) => Change(() =>
        {
            if (rowIndex >= 0 && rowIndex < Others.Count)
                Others.RemoveAt(rowIndex);
        });

        /// <summary>
        /// The other line's input mode changed: a percentage may not pass 100; the amounts are worked out again.
        /// </summary>
        public void ApplyRateInputMode(int rowIndex) => Change(() =>
        {
            if (rowIndex >= 0 && rowIndex < Others.Count && Others[rowIndex].RateInputMode == SoaOtherRateInputMode.Percent && Others[rowIndex].Rate > 100)
                Others[rowIndex].Rate = 100;
        });

        public void ApplyShipmentAddCommRate(FreightSoaShipment shipment, double? rate) => Change(() =>
        {
            shipment.Freight.AddCommission.Rate = rate;
            if (shipment.Freight.AddCommission.RateType == CommissionRateType.Value)
                shipment.Freight.AddCommission.RateType = CommissionRateType.Percent;
        });

        public void ApplyShipmentFreightVatRate(FreightSoaShipment shipment, double? rate) => Change(() => shipment.FreightVatRate = rate);

        public void ApplyUseReservation(bool useReservation) => Change(() => Payment.UseReservation = useReservation);

        public void ApplyPercentReservation(double? percent) => Change(() => Payment.PercentReservation = percent);

        public void ApplyReservationType(CommissionRateType reservationType) => Change(() => Payment.ReservationType = reservationType);

        /// <summary>
        /// The invoice the view model shows, with its own lines; the laytime rows follow its laytimes.
        /// </summary>
        public FreightSoaInvoice Invoice
        {
            get => invoice;
            set
            {
                invoice = value ?? new FreightSoaInvoice();
                LaytimeViewItems.Clear();
                foreach (var laytime in invoice.Laytimes)
                    LaytimeViewItems.Add(new FreightSoaLaytimeViewItem { Laytime = laytime });
                Calculate();
            }
        }

        /// <summary>
        /// Whether the invoice's data is there to be saved.
        /// </summary>
        public bool IsLoaded => Invoice != null;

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
        /// The printed invoice: the statement's particulars, the invoice's lines and its totals, as worked out now.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport CreateReport()
        {
            Calculate();
            var header = new Dictionary<string, string>
            {
                ["Invoice"] = Invoice.InvoiceName,
                ["Invoice No."] = Invoice.InvoiceNumber,
                ["Reference No."] = Invoice.ReferenceNumber,
                ["Invoice date"] = $"{Invoice.InvoiceDate:yyyy-MM-dd}",
                ["Due date"] = $"{Invoice.DueDate:yyyy-MM-dd}",
                ["Vessel"] = Soa.Vessel?.Name,
                ["B/L No."] = Soa.BlNumber,
                ["B/L date"] = $"{Soa.BlDate:yyyy-MM-dd}",
                ["C/P date"] = $"{Soa.CpDate:yyyy-MM-dd}",
                ["Owner"] = Soa.Owner?.AccountName,
                ["Charterer"] = Soa.Charterer?.AccountName,
            };
            var footer = new Dictionary<string, string>
            {
                ["Net amount"] = $"{Invoice.Amount:#,##0.00}",
                ["VAT"] = $"{Invoice.VatAmount:#,##0.00}",
                ["Balance"] = $"{Invoice.Balance:#,##0.00} {Invoice.CurrencyRateData?.Currency}",
                ["Note"] = Invoice.Note,
            };
            return new SoaStatementReport($"Freight Statement of Account {Invoice.InvoiceNumber}", header, InvoiceItems.ToList(), footer);
        }

        /// <summary>
        /// Takes what was chosen from the operation workbook into the statement.
        /// </summary>
        public void ImportOperationData(OperationWorkbook workbook, FreightSoaImportData importData) =>
            ImportOperationData(workbook == null ? null : new OperationWorkbookInfo(workbook.Id, workbook.Name), importData);

        /// <summary>
        /// Puts the chosen contract into the statement's contract list, when the list does not hold it
        /// yet: into the row <paramref name="index" /> (the list edit's focused row; a new row when
        /// there is none), as a change of the statement.
        /// </summary>
        public void ApplyContractInfo(IList<ContractInfo> contractInfos, ContractInfo contractInfo, ContractType contractType, int index = -1)
        {
            if (contractInfo != null && !contractInfos.Any(info => info.ContractId == contractInfo.ContractId))
                TakeRow(contractInfos, index, contractInfo);
        }
    }
}
