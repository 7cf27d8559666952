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
    /// A freight statement of account and its invoices, as FreightSoaWindow edits them. It is
    /// loaded, saved and deleted through the store (kind "FreightSoa").
    /// </summary>
    public class FreightSoaVM : SoaVM<FreightSoaInvoiceVM>
    {
        private FreightSoaInvoiceVM selectedInvoice;

        public event EventHandler RefreshRequestReceived;

        public event Action FocusToCloseEditorRequestReceived;

        public Types.Balancing.Soa.FreightSoa FreightSoa { get; private set; } = new Types.Balancing.Soa.FreightSoa();

        /// <summary>
        /// The amounts received against the statement, as the settlement tab shows them.
        /// </summary>
        public Types.Balancing.Settlement.SettlementInfo Settlement => FreightSoa.Settlement;

        public List<FreightSoaInvoiceVM> Invoices => InvoiceVMs;

        public FreightSoaInvoiceVM SelectedInvoice
        {
            get => selectedInvoice;
            private set
            {
                selectedInvoice = value;
                // The statement's invoice is the one on display, so the detail control edits that one.
                if (value != null)
                    FreightSoa.Invoice = value.Invoice;
                OnPropertyChanged(nameof(SelectedInvoice));
            }
        }

        public FreightSoaInvoiceVM LastInvoice => Invoices.LastOrDefault();

        public WorkbookLockResult WorkbookLockResult { get; private set; } = new WorkbookLockResult();

        public SoaLoadResult LoadResult { get; private set; } = new SoaLoadResult();

        public bool IsEditMode => WorkbookLockResult.OpenType != WorkbookOpenType.ReadOnly;

        public bool SoaDataChanged => isModified;

        public bool IsDialogShown { get; set; }

        public bool IsOnInvoiceTabPage { get; set; }

        public bool UseMultiCurrency { get; private set; }

        public bool HasDifferentCurrency => Invoices.Select(invoice => invoice.Invoice.CurrencyRateData?.Currency).Distinct().Count() > 1;

        public double BalanceAmount { get; private set; }

        public int DecimalPlaces { get; private set; } = 2;

        public BalancingStep Step => FreightSoa.Step;

        /// <summary>
        /// Opens the statement with the id from the store, on the invoice with the id when one is given.
        /// </summary>
        public void LoadFreightSoaRequested(int soaId, int? invoiceId, WorkbookOpenType openType)
        {
            IsLoading = true;
            var soa = BalancingRecords.FreightSoas.Get(soaId);
            LoadResult = new SoaLoadResult();
            FreightSoa = soa ?? new Types.Balancing.Soa.FreightSoa();
            FreightSoa.no = soaId;
            if (FreightSoa.Invoices.Count == 0 && FreightSoa.Invoice != null)
                FreightSoa.Invoices.Add(FreightSoa.Invoice);
            SetInvoices(FreightSoa.Invoices);
            WorkbookLockResult = new WorkbookLockResult { OpenType = openType };
            SelectedInvoice = Invoices.FirstOrDefault(invoice => invoice.Invoice.no == invoiceId) ?? LastInvoice;
            DoCalculatePayableBalance();
            isModified = false;
            IsLoading = false;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A new statement with its invoices; one draft invoice when none is given.
        /// </summary>
        public void CreateFreightSoaRequested(Types.Balancing.Soa.FreightSoa soa, List<FreightSoaInvoice> invoices)
        {
            FreightSoa = soa ?? new Types.Balancing.Soa.FreightSoa();
            if (invoices == null || invoices.Count == 0)
                invoices = new List<FreightSoaInvoice> { FreightSoa.Invoice ?? new FreightSoaInvoice() };
            MarkDrafts(invoices);
            SetInvoices(invoices);
            SelectedInvoice = LastInvoice;
            WorkbookLockResult = new WorkbookLockResult { OpenType = WorkbookOpenType.New };
            DoCalculatePayableBalance();
            isModified = true;
            OnPropertyChanged(string.Empty);
        }

        private void SetInvoices(IEnumerable<FreightSoaInvoice> invoices) => SetInvoices(invoices, CreateInvoiceVM);

        private FreightSoaInvoiceVM CreateInvoiceVM(FreightSoaInvoice invoice) => Join(new FreightSoaInvoiceVM { Soa = FreightSoa, Invoice = invoice });

        protected override void OnInvoiceModified()
        {
            DoCalculatePayableBalance();
            Modified(nameof(SelectedInvoice));
        }

        public void ChangeSelectedInvoice(FreightSoaInvoiceVM invoice) => SelectedInvoice = invoice;

        /// <summary>
        /// Saves the statement and its invoices into the store (into the folder for a new one); the
        /// statement takes the id the store gives it.
        /// </summary>
        public void RequestSaveData(int? folderIdForSaveNew)
        {
            IsSaving = true;
            NumberInvoices();
            FreightSoa.Invoices.Clear();
            FreightSoa.Invoices.AddRange(Invoices.Select(invoice => invoice.Invoice));
            FreightSoa.Invoice = SelectedInvoice?.Invoice ?? FreightSoa.Invoices.LastOrDefault() ?? new FreightSoaInvoice();
            FreightSoa.name ??= FreightSoa.Invoice.InvoiceName;
            // A new statement takes an id no balancing of any kind holds, as the windows find balancings by id.
            FreightSoa.no ??= BalancingRecords.NewId();
            FreightSoa.no = BalancingRecords.FreightSoas.Save(FreightSoa, FreightSoa.no, folderIdForSaveNew);
            isModified = false;
            IsSaving = false;
            OnPropertyChanged(string.Empty);
        }

        public void InvoiceSaveRequested() => RequestSaveData(null);

        public void EndEdit() => FocusToCloseEditorRequestReceived?.Invoke();

        /// <summary>
        /// Deletes the statement from the store; one result per invoice id.
        /// </summary>
        public List<(int, Result<int>)> RequestDelete()
        {
            var deleted = FreightSoa.no is int soaId && BalancingRecords.FreightSoas.Delete(soaId);
            var results = DeleteResults(deleted);
            if (deleted)
            {
                SelectedInvoice = null;
                isModified = false;
            }
            return results;
        }

        public void RequestDeleteInvoice()
        {
            if (SelectedInvoice == null)
                return;
            RemoveInvoice(SelectedInvoice);
            SelectedInvoice = LastInvoice;
            DoCalculatePayableBalance();
            Modified(nameof(Invoices));
        }

        /// <summary>
        /// A new draft invoice that goes on from the last: its name and currency.
        /// </summary>
        public void RequestCreateInvoice()
        {
            var last = LastInvoice?.Invoice;
            var invoice = CreateInvoiceVM(new FreightSoaInvoice
            {
                Status = InvoiceStatus.Draft,
                InvoiceName = last?.InvoiceName,
                ArApType = last?.ArApType ?? FreightSoa.ArApType,
                InvoiceDate = DateTime.Today,
                CurrencyRateData = last?.CurrencyRateData ?? new Types.Currency.CurrencyRateData(),
            });
            Invoices.Add(invoice);
            SelectedInvoice = invoice;
            Modified(nameof(Invoices));
        }

        public void ChangeAllCurrencyByMain(string mainCurrency)
        {
            UseMultiCurrency = false;
            Modified(nameof(UseMultiCurrency));
        }

        public void ChangeCurrency(object currencyParameter)
        {
            UseMultiCurrency = true;
            Modified(nameof(UseMultiCurrency));
        }

        public void IncDecimal()
        {
            DecimalPlaces++;
            OnPropertyChanged(nameof(DecimalPlaces));
        }

        public void RedDecimal()
        {
            if (DecimalPlaces > 0)
                DecimalPlaces--;
            OnPropertyChanged(nameof(DecimalPlaces));
        }

        /// <summary>
        /// Gives the statement the step and saves it, when it is stored already.
        /// </summary>
        public void RequestChangeStep(BalancingStep step)
        {
            FreightSoa.Step = step;
            if (FreightSoa.no.HasValue)
                RequestSaveData(null);
            else
                Modified(nameof(Step));
        }

        /// <summary>
        /// Gives the selected invoice the status; saved into the folder for a new statement.
        /// </summary>
        public bool ChangeStatus(InvoiceStatus status, int? folderIdForSaveNew)
        {
            if (SelectedInvoice == null)
                return false;
            SelectedInvoice.Invoice.Status = status;
            RequestSaveData(folderIdForSaveNew);
            OnPropertyChanged(nameof(SelectedInvoice));
            return true;
        }

        /// <summary>
        /// Asks for the statement's lock: no other user holds it here, so the statement opens for editing.
        /// </summary>
        public void RequestCloseWorkbookLock()
        {
            WorkbookLockResult = new WorkbookLockResult { OpenType = WorkbookOpenType.Editable };
            RefreshRequestReceived?.Invoke(this, EventArgs.Empty);
            OnPropertyChanged(string.Empty);
        }

        public void RequestInvalidInvoice()
        {
            var invalid = FirstInvalidInvoice;
            if (invalid != null)
                SelectedInvoice = invalid;
        }

        public void ShowSettlementTabPage() => IsOnInvoiceTabPage = false;

        public void DoActionWhenChangeNote(string note)
        {
            if (SelectedInvoice == null)
                return;
            SelectedInvoice.Remark = note;
            Modified(nameof(SelectedInvoice));
        }

        /// <summary>
        /// Adds a settled amount (the balance left, dated today) after the row <paramref name="rowHandle" />.
        /// </summary>
        public void AddSettlementDetailNewRow(int rowHandle)
        {
            DoCalculatePayableBalance();
            var items = Settlement.Items;
            items.Insert(rowHandle < 0 || rowHandle >= items.Count ? items.Count : rowHandle + 1,
                new Types.Balancing.Settlement.SettlementItem { ActionDate = DateTime.Today, Amount = BalanceAmount });
            DoCalculatePayableBalance();
            Modified(nameof(Settlement));
        }

        public void DeleteSettlement(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < Settlement.Items.Count)
                Settlement.Items.RemoveAt(rowHandle);
            Modified(nameof(Settlement));
        }

        /// <summary>
        /// Works out the statement's balance: its invoices' totals less the settled amounts.
        /// </summary>
        public void DoCalculatePayableBalance()
        {
            var invoiced = Invoices.Sum(invoice => invoice.Invoice.Balance ?? 0);
            BalanceAmount = Math.Round(invoiced - Settlement.Items.Sum(item => item.Amount ?? 0), DecimalPlaces);
            OnPropertyChanged(nameof(BalanceAmount));
        }

        public static FreightSoaVM Create() => new FreightSoaVM();
    }
}
