using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A hire statement of account and its invoices, as HireSoaWindow edits them. It is loaded,
    /// saved and deleted through the store (kind "HireSoa").
    /// </summary>
    public class HireSoaVM : SoaVM<HireSoaInvoiceVM>
    {
        private HireSoaInvoiceVM selectedInvoiceVM;

        public event EventHandler EditableChanged;

        public Types.Balancing.Soa.HireSoa Soa { get; private set; } = new Types.Balancing.Soa.HireSoa();

        public List<HireSoaInvoiceVM> InvoiceList => InvoiceVMs;

        public HireSoaInvoiceVM SelectedInvoiceVM
        {
            get => selectedInvoiceVM;
            set
            {
                selectedInvoiceVM = value;
                OnPropertyChanged(nameof(SelectedInvoiceVM));
            }
        }

        public HireSoaInvoiceVM FinalInvoiceVM => InvoiceList.LastOrDefault();

        public EditState EditState { get; private set; } = new EditState();

        public bool IsInputEditable => EditState.OpenType != WorkbookOpenType.ReadOnly;

        public bool IsModified => isModified;

        public bool IsSuspendedUpdateDocument { get; set; }

        public bool IsShowInputColumn { get; set; }

        public bool CanModifyMainCurrency => InvoiceList.All(invoice => invoice.Invoice?.Status != InvoiceStatus.Issued);

        public string CustomerReferenceNumber { get => Soa.CustomerReferenceNumber; set => Soa.CustomerReferenceNumber = value; }

        /// <summary>
        /// The amounts received against the statement, as the settlement tab shows them.
        /// </summary>
        public Types.Balancing.Settlement.SettlementInfo Settlement => Soa.Settlement;

        /// <summary>
        /// The statement's balance: the totals of its invoices less the settled amounts.
        /// </summary>
        public double SettlementBalance { get; private set; }

        public string Remark
        {
            get => SelectedInvoiceVM?.Remark;
            set
            {
                if (SelectedInvoiceVM == null)
                    return;
                SelectedInvoiceVM.Remark = value;
                Modified(nameof(Remark));
            }
        }

        public string MainCurrency => Soa.MainCurrency;

        public string SubCurrency => Soa.SubCurrency;

        public int RequestedDecimalPlaces { get; private set; } = 2;

        public BalancingStep Step => Soa.Step;

        /// <summary>
        /// Opens the statement with the id from the store, on the invoice with the id when one is given.
        /// </summary>
        public void SetId(int soaId, int? invoiceId, WorkbookOpenType openType)
        {
            IsLoading = true;
            Soa = BalancingRecords.HireSoas.Get(soaId) ?? new Types.Balancing.Soa.HireSoa { SoaId = soaId };
            Soa.SoaId = soaId;
            if (Soa.Invoices.Count == 0 && Soa.Invoice != null)
                Soa.Invoices.Add(Soa.Invoice);
            SetInvoices(Soa.Invoices);
            EditState = new EditState { OpenType = openType };
            SelectedInvoiceVM = InvoiceList.FirstOrDefault(invoice => invoice.Invoice?.InvoiceId == invoiceId) ?? InvoiceList.LastOrDefault();
            RecalculateSettlement();
            isModified = false;
            IsLoading = false;
            EditableChanged?.Invoke(this, EventArgs.Empty);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A new statement with its invoices; one draft invoice when none is given.
        /// </summary>
        public void SetId(Types.Balancing.Soa.HireSoa soa, List<HireSoaInvoice> invoices)
        {
            Soa = soa ?? new Types.Balancing.Soa.HireSoa();
            if (invoices == null || invoices.Count == 0)
                invoices = new List<HireSoaInvoice> { Soa.Invoice ?? new HireSoaInvoice() };
            MarkDrafts(invoices);
            SetInvoices(invoices);
            SelectedInvoiceVM = InvoiceList.LastOrDefault();
            EditState = new EditState { OpenType = WorkbookOpenType.New };
            RecalculateSettlement();
            isModified = true;
            OnPropertyChanged(string.Empty);
        }

        private void SetInvoices(IEnumerable<HireSoaInvoice> invoices) => SetInvoices(invoices, CreateInvoiceVM);

        private HireSoaInvoiceVM CreateInvoiceVM(HireSoaInvoice invoice)
        {
            var invoiceVM = new HireSoaInvoiceVM(invoice);
            invoiceVM.Data.IsManagementCompany = Soa.IsManagementCompany;
            invoiceVM.Data.SoaId = Soa.SoaId;
            return Join(invoiceVM);
        }

        protected override void OnInvoiceModified()
        {
            RecalculateSettlement();
            Modified(nameof(SelectedInvoiceVM));
        }

        /// <summary>
        /// Saves the statement and its invoices into the store (into the folder for a new one); the
        /// statement takes the id the store gives it.
        /// </summary>
        public void Save(int? folderIdForSaveNew)
        {
            IsSaving = true;
            NumberInvoices();
            Soa.Invoices.Clear();
            Soa.Invoices.AddRange(InvoiceList.Select(invoice => invoice.Invoice));
            Soa.Invoice = Soa.Invoices.LastOrDefault() ?? new HireSoaInvoice();
            // A new statement takes an id no balancing of any kind holds, as the windows find balancings by id.
            Soa.SoaId ??= BalancingRecords.NewId();
            Soa.SoaId = BalancingRecords.HireSoas.Save(Soa, Soa.SoaId, folderIdForSaveNew);
            foreach (var invoiceVM in InvoiceList)
                invoiceVM.Data.SoaId = Soa.SoaId;
            isModified = false;
            IsSaving = false;
            OnPropertyChanged(string.Empty);
        }

        public void EndEdit() => OnPropertyChanged(string.Empty);

        /// <summary>
        /// Deletes the statement from the store; one result per invoice id.
        /// </summary>
        public List<(int, Result<int>)> Delete()
        {
            var deleted = Soa.SoaId is int soaId && BalancingRecords.HireSoas.Delete(soaId);
            var results = DeleteResults(deleted);
            if (deleted)
            {
                SelectedInvoiceVM = null;
                isModified = false;
            }
            return results;
        }

        public bool DeleteInvoice()
        {
            if (SelectedInvoiceVM == null)
                return false;
            RemoveInvoice(SelectedInvoiceVM);
            SelectedInvoiceVM = InvoiceList.LastOrDefault();
            RecalculateSettlement();
            Modified(nameof(InvoiceList));
            return true;
        }

        /// <summary>
        /// A new draft invoice that goes on from the last: same header, accounts and terms, its period
        /// starting where the last one ended.
        /// </summary>
        public void CreateInvoice()
        {
            var last = FinalInvoiceVM?.Invoice;
            var invoice = new HireSoaInvoice { Status = InvoiceStatus.Draft, InvoiceDate = DateTime.Today };
            if (last != null)
            {
                invoice.InvoiceName = last.InvoiceName;
                invoice.Vessel = last.Vessel;
                invoice.VesselId = last.VesselId;
                invoice.ArApType = last.ArApType;
                invoice.CpDate = last.CpDate;
                invoice.Delivery = last.Delivery;
                invoice.DeliveryPort = last.DeliveryPort;
                invoice.PayableAccount = last.PayableAccount;
                invoice.BeneficiaryAccount = last.BeneficiaryAccount;
                invoice.OwnerAccount = last.OwnerAccount;
                invoice.ChartererAccount = last.ChartererAccount;
                invoice.HireRate = last.HireRate;
                invoice.AddressCommissionRate = last.AddressCommissionRate;
                invoice.HireVatRate = last.HireVatRate;
                invoice.PeriodFrom = last.PeriodTo;
                foreach (var workbook in last.Workbooks)
                    invoice.Workbooks.Add(workbook);
                foreach (var contract in last.Contracts)
                    invoice.Contracts.Add(contract);
                invoice.Contract.DeliveryDate = last.Contract.DeliveryDate;
                invoice.Contract.RedeliveryDate = last.Contract.RedeliveryDate;
                foreach (var brokerage in last.Brokerages)
                    invoice.Brokerages.Add(new SoaBrokerage { Account = brokerage.Account, Rate = brokerage.Rate, RateType = brokerage.RateType, IsApply = brokerage.IsApply });
            }
            var invoiceVM = CreateInvoiceVM(invoice);
            InvoiceList.Add(invoiceVM);
            SelectedInvoiceVM = invoiceVM;
            Modified(nameof(InvoiceList));
        }

        public void SetMainCurrency(string currency)
        {
            Soa.MainCurrency = currency;
            Modified(nameof(MainCurrency));
        }

        public void SetSubCurrency(string currency)
        {
            Soa.SubCurrency = currency;
            Modified(nameof(SubCurrency));
        }

        public void IncreaseRequestedDecimalPlaces()
        {
            RequestedDecimalPlaces++;
            OnPropertyChanged(nameof(RequestedDecimalPlaces));
        }

        public void DecreaseRequestedDecimalPlaces()
        {
            if (RequestedDecimalPlaces > 0)
                RequestedDecimalPlaces--;
            OnPropertyChanged(nameof(RequestedDecimalPlaces));
        }

        /// <summary>
        /// The balance left when the statement is fixed: the totals of its invoices less the settled amounts.
        /// </summary>
        public double GetFinalAmountFromFixedDate()
        {
            RecalculateSettlement();
            return Math.Round(SettlementBalance, RequestedDecimalPlaces);
        }

        /// <summary>
        /// Gives the statement the step and saves it, when it is stored already.
        /// </summary>
        public void ChangeStep(BalancingStep step)
        {
            Soa.Step = step;
            if (Soa.SoaId.HasValue)
                Save(null);
            else
                Modified(nameof(Step));
        }

        /// <summary>
        /// Gives the selected invoice the status; saved into the folder for a new statement.
        /// </summary>
        public bool ChangeStatus(InvoiceStatus status, int? folderIdForSaveNew)
        {
            if (SelectedInvoiceVM?.Invoice == null)
                return false;
            SelectedInvoiceVM.Invoice.Status = status;
            Save(folderIdForSaveNew);
            OnPropertyChanged(nameof(SelectedInvoiceVM));
            return true;
        }

        /// <summary>
        /// Asks for the right to edit: the statement is opened again for editing, as no other user holds it here.
        /// </summary>
        public void RequestEditRight()
        {
            EditState = new EditState { OpenType = WorkbookOpenType.Editable };
            EditableChanged?.Invoke(this, EventArgs.Empty);
            OnPropertyChanged(string.Empty);
        }

        public void EditInvalidInvoice()
        {
            var invalid = FirstInvalidInvoice;
            if (invalid != null)
                SelectedInvoiceVM = invalid;
        }

        /// <summary>
        /// Marks invalid the invoices whose period, or one of whose hire lines, ends before it starts.
        /// </summary>
        public void RefreshInvalidData()
        {
            foreach (var invoiceVM in InvoiceList)
            {
                var invoice = invoiceVM.Invoice;
                invoiceVM.IsInvalid = invoice.PeriodFrom > invoice.PeriodTo || invoice.Hire.Items.Any(item => item.Duration < 0);
                if (invoiceVM.IsInvalid && invoice.Status == InvoiceStatus.Draft)
                    invoice.Status = InvoiceStatus.NotReleased;
                else if (!invoiceVM.IsInvalid && invoice.Status == InvoiceStatus.NotReleased)
                    invoice.Status = InvoiceStatus.Draft;
            }
            OnPropertyChanged(nameof(HasInvalidInvoice));
        }

        public void RefreshSettlement()
        {
            RecalculateSettlement();
            OnPropertyChanged(nameof(Settlement));
        }

        /// <summary>
        /// Works out the balance of the statement: its invoices' totals less the settled amounts.
        /// </summary>
        public void RecalculateSettlement()
        {
            var total = InvoiceList.Sum(invoice => (invoice.Invoice.Amount ?? 0) + (invoice.Invoice.VatAmount ?? 0) - invoice.Invoice.Payments.Sum(payment => payment.Amount ?? 0));
            SettlementBalance = total - Settlement.Items.Sum(item => item.Amount ?? 0);
            OnPropertyChanged(nameof(SettlementBalance));
        }

        /// <summary>
        /// Adds a settled amount (the balance left, dated today) to the settlement list the grid shows.
        /// </summary>
        public void AddSoaSettlement(object viewItems)
        {
            var items = viewItems as ICollection<Types.Balancing.Settlement.SettlementItem> ?? Settlement.Items;
            RecalculateSettlement();
            items.Add(new Types.Balancing.Settlement.SettlementItem { ActionDate = DateTime.Today, Amount = SettlementBalance });
            RecalculateSettlement();
            Modified(nameof(Settlement));
        }

        /// <summary>
        /// Removes the last settled amount from the settlement list the grid shows.
        /// </summary>
        public void DeleteSoaSettlement(object viewItems)
        {
            var items = viewItems as IList<Types.Balancing.Settlement.SettlementItem> ?? Settlement.Items;
            if (items.Count > 0)
                items.RemoveAt(items.Count - 1);
            RecalculateSettlement();
            Modified(nameof(Settlement));
        }

        /// <summary>
        /// Opens the statement for editing or only for reading, without loading it again.
        /// </summary>
        public void SetEditable(bool isEditable)
        {
            EditState = new EditState { OpenType = isEditable ? WorkbookOpenType.Editable : WorkbookOpenType.ReadOnly };
            OnPropertyChanged(string.Empty);
        }

        public static HireSoaVM Create() => new HireSoaVM();

        /// <summary>
        /// A new statement of an operation workbook: the workbook's id, name and vessel, the charter
        /// party, and the terms of the contract (daily hire, commission, delivery, brokers) in its first invoice.
        /// </summary>
        public static Types.Balancing.Soa.HireSoa NewFromWorkbook(int? workbookId, OperationWorkbook workbook, Types.Contract.IContract contract, CharterPartyType? charterPartyType)
        {
            var workbookName = workbook?.WorkbookName ?? workbook?.GetDisplayName();
            var soa = new Types.Balancing.Soa.HireSoa
            {
                OperationWorkbookId = workbookId,
                WorkbookName = workbookName,
                CharterPartyType = charterPartyType,
                ContractId = contract?.ContractId,
            };
            var invoice = soa.Invoice;
            invoice.Status = InvoiceStatus.Draft;
            invoice.InvoiceDate = DateTime.Today;
            invoice.InvoiceName = workbookName;
            if (workbook?.Vessel != null)
            {
                invoice.Vessel = workbook.Vessel;
                invoice.VesselId = workbook.Vessel.Id;
            }
            if (workbookId.HasValue)
                invoice.Workbooks.Add(new OperationWorkbookInfo(workbookId, workbookName));
            new HireSoaInvoiceVM(invoice).ApplyContract(contract);
            soa.Invoices.Add(invoice);
            return soa;
        }
    }
}
