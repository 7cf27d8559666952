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
    /// A freight statement of account and its invoices, as FreightSoaWindow edits them. The
    /// statement server is not rebuilt here: saving and deleting change the statement held here only.
    /// </summary>
    public class FreightSoaVM : INotifyPropertyChanged, IDisposable
    {
        private FreightSoaInvoiceVM selectedInvoice;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler RefreshRequestReceived;

        public event Action FocusToCloseEditorRequestReceived;

        public event Action<string> SoaClosingRequestReceived;

        public Types.Balancing.Soa.FreightSoa FreightSoa { get; private set; } = new Types.Balancing.Soa.FreightSoa();

        public List<FreightSoaInvoiceVM> Invoices { get; } = new List<FreightSoaInvoiceVM>();

        public FreightSoaInvoiceVM SelectedInvoice
        {
            get => selectedInvoice;
            private set
            {
                selectedInvoice = value;
                OnPropertyChanged(nameof(SelectedInvoice));
            }
        }

        public FreightSoaInvoiceVM LastInvoice => Invoices.LastOrDefault();

        public WorkbookLockResult WorkbookLockResult { get; private set; } = new WorkbookLockResult();

        public SoaLoadResult LoadResult { get; private set; } = new SoaLoadResult();

        public bool IsEditMode => WorkbookLockResult.OpenType != WorkbookOpenType.ReadOnly;

        public bool SoaDataChanged { get; private set; }

        public bool IsDialogShown { get; set; }

        public bool IsOnInvoiceTabPage { get; set; }

        public bool UseMultiCurrency { get; private set; }

        public bool HasInvalidInvoice => Invoices.Any(invoice => invoice.Invoice.Status == InvoiceStatus.NotReleased);

        public bool HasDifferentCurrency => Invoices.Select(invoice => invoice.Invoice.CurrencyRateData?.Currency).Distinct().Count() > 1;

        public double BalanceAmount { get; private set; }

        public int DecimalPlaces { get; private set; } = 2;

        public BalancingStep Step { get; private set; }

        public void LoadFreightSoaRequested(int soaId, int? invoiceId, WorkbookOpenType openType)
        {
            if (FreightSoa.no != soaId)
            {
                FreightSoa = new Types.Balancing.Soa.FreightSoa { no = soaId };
                Invoices.Clear();
            }
            WorkbookLockResult = new WorkbookLockResult { OpenType = openType };
            SelectedInvoice = Invoices.FirstOrDefault(invoice => invoice.Invoice.no == invoiceId) ?? LastInvoice;
            SoaDataChanged = false;
            OnPropertyChanged(string.Empty);
        }

        public void CreateFreightSoaRequested(Types.Balancing.Soa.FreightSoa soa, List<FreightSoaInvoice> invoices)
        {
            FreightSoa = soa;
            Invoices.Clear();
            Invoices.AddRange(invoices.Select(invoice => new FreightSoaInvoiceVM { Invoice = invoice, Soa = soa }));
            SelectedInvoice = LastInvoice;
            WorkbookLockResult = new WorkbookLockResult { OpenType = WorkbookOpenType.New };
            SoaDataChanged = true;
            OnPropertyChanged(string.Empty);
        }

        public void ChangeSelectedInvoice(FreightSoaInvoiceVM invoice) => SelectedInvoice = invoice;

        public void RequestSaveData(int? folderIdForSaveNew) => SoaDataChanged = false;

        public void InvoiceSaveRequested() => RequestSaveData(null);

        public void EndEdit() => FocusToCloseEditorRequestReceived?.Invoke();

        /// <summary>
        /// Deletes the statement's invoices; one result per invoice id.
        /// </summary>
        public List<(int, Result<int>)> RequestDelete()
        {
            var results = Invoices.Where(invoice => invoice.Invoice.no != null)
                .Select(invoice => (invoice.Invoice.no.Value, new Result<int>(invoice.Invoice.no.Value))).ToList();
            Invoices.Clear();
            SelectedInvoice = null;
            return results;
        }

        public void RequestDeleteInvoice()
        {
            if (SelectedInvoice == null)
                return;
            Invoices.Remove(SelectedInvoice);
            SelectedInvoice = LastInvoice;
            Changed(nameof(Invoices));
        }

        public void RequestCreateInvoice()
        {
            var invoice = new FreightSoaInvoiceVM { Invoice = new FreightSoaInvoice { Status = InvoiceStatus.Draft }, Soa = FreightSoa };
            Invoices.Add(invoice);
            SelectedInvoice = invoice;
            Changed(nameof(Invoices));
        }

        public void ChangeAllCurrencyByMain(string mainCurrency)
        {
            UseMultiCurrency = false;
            Changed(nameof(UseMultiCurrency));
        }

        public void ChangeCurrency(object currencyParameter)
        {
            UseMultiCurrency = true;
            Changed(nameof(UseMultiCurrency));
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

        public void RequestChangeStep(BalancingStep step)
        {
            Step = step;
            Changed(nameof(Step));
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

        public void RequestCloseWorkbookLock()
        {
        }

        public void RequestInvalidInvoice()
        {
            var invalid = Invoices.FirstOrDefault(invoice => invoice.Invoice.Status == InvoiceStatus.NotReleased);
            if (invalid != null)
                SelectedInvoice = invalid;
        }

        public void ShowSettlementTabPage() => IsOnInvoiceTabPage = false;

        public void DoActionWhenChangeNote(string note)
        {
            if (SelectedInvoice == null)
                return;
            SelectedInvoice.Remark = note;
            Changed(nameof(SelectedInvoice));
        }

        public void AddSettlementDetailNewRow(int rowHandle) => Changed(nameof(SelectedInvoice));

        public void DeleteSettlement(int rowHandle) => Changed(nameof(SelectedInvoice));

        /// <summary>
        /// The payable balance of the statement; none is worked out here.
        /// </summary>
        public void DoCalculatePayableBalance() => OnPropertyChanged(nameof(BalanceAmount));

        public void Dispose()
        {
        }

        private void Changed(string propertyName)
        {
            SoaDataChanged = true;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public static FreightSoaVM Create() => new FreightSoaVM();
    }
}
