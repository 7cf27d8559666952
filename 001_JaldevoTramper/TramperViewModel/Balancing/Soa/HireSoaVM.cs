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
    /// A hire statement of account and its invoices, as HireSoaWindow edits them. The statement
    /// server is not rebuilt here: saving and deleting change the statement held here only.
    /// </summary>
    public class HireSoaVM : INotifyPropertyChanged, IDisposable
    {
        private HireSoaInvoiceVM selectedInvoiceVM;
        private bool isModified;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler EditableChanged;

        public event Action<string> SoaClosingRequestReceived;

        public Types.Balancing.Soa.HireSoa Soa { get; private set; } = new Types.Balancing.Soa.HireSoa();

        public List<HireSoaInvoiceVM> InvoiceList { get; } = new List<HireSoaInvoiceVM>();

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

        public bool HasInvalidInvoice => InvoiceList.Any(invoice => invoice.Invoice?.Status == InvoiceStatus.NotReleased);

        public bool CanModifyMainCurrency => InvoiceList.All(invoice => invoice.Invoice?.Status != InvoiceStatus.Issued);

        public string CustomerReferenceNumber { get; set; }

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

        public string MainCurrency { get; private set; }

        public string SubCurrency { get; private set; }

        public int RequestedDecimalPlaces { get; private set; } = 2;

        public BalancingStep Step { get; private set; }

        /// <summary>
        /// Opens the statement with the id, on the invoice with the id when one is given.
        /// </summary>
        public void SetId(int soaId, int? invoiceId, WorkbookOpenType openType)
        {
            if (Soa.SoaId != soaId)
            {
                Soa = new Types.Balancing.Soa.HireSoa { SoaId = soaId };
                InvoiceList.Clear();
            }
            EditState = new EditState { OpenType = openType };
            SelectedInvoiceVM = InvoiceList.FirstOrDefault(invoice => invoice.Invoice?.InvoiceId == invoiceId) ?? InvoiceList.LastOrDefault();
            isModified = false;
            EditableChanged?.Invoke(this, EventArgs.Empty);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A new statement with its invoices.
        /// </summary>
        public void SetId(Types.Balancing.Soa.HireSoa soa, List<HireSoaInvoice> invoices)
        {
            Soa = soa;
            InvoiceList.Clear();
            InvoiceList.AddRange(invoices.Select(invoice => new HireSoaInvoiceVM(invoice)));
            SelectedInvoiceVM = InvoiceList.LastOrDefault();
            EditState = new EditState { OpenType = WorkbookOpenType.New };
            isModified = true;
            OnPropertyChanged(string.Empty);
        }

        public void Save(int? folderIdForSaveNew) => isModified = false;

        public void EndEdit() => OnPropertyChanged(string.Empty);

        /// <summary>
        /// Deletes the statement's invoices; one result per invoice id.
        /// </summary>
        public List<(int, Result<int>)> Delete()
        {
            var results = InvoiceList.Where(invoice => invoice.Invoice?.InvoiceId != null)
                .Select(invoice => (invoice.Invoice.InvoiceId.Value, new Result<int>(invoice.Invoice.InvoiceId.Value))).ToList();
            InvoiceList.Clear();
            SelectedInvoiceVM = null;
            return results;
        }

        public bool DeleteInvoice()
        {
            if (SelectedInvoiceVM == null)
                return false;
            InvoiceList.Remove(SelectedInvoiceVM);
            SelectedInvoiceVM = InvoiceList.LastOrDefault();
            Modified(nameof(InvoiceList));
            return true;
        }

        public void CreateInvoice()
        {
            var invoice = new HireSoaInvoiceVM(new HireSoaInvoice { Status = InvoiceStatus.Draft });
            InvoiceList.Add(invoice);
            SelectedInvoiceVM = invoice;
            Modified(nameof(InvoiceList));
        }

        public void SetMainCurrency(string currency)
        {
            MainCurrency = currency;
            Modified(nameof(MainCurrency));
        }

        public void SetSubCurrency(string currency)
        {
            SubCurrency = currency;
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
        /// The balance of the final invoice at its fixed date; none is worked out here.
        /// </summary>
        public double GetFinalAmountFromFixedDate() => 0;

        public void ChangeStep(BalancingStep step)
        {
            Step = step;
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

        public void RequestEditRight()
        {
        }

        public void EditInvalidInvoice()
        {
            var invalid = InvoiceList.FirstOrDefault(invoice => invoice.Invoice?.Status == InvoiceStatus.NotReleased);
            if (invalid != null)
                SelectedInvoiceVM = invalid;
        }

        public void RefreshInvalidData() => OnPropertyChanged(nameof(HasInvalidInvoice));

        public void RefreshSettlement() => OnPropertyChanged(nameof(SelectedInvoiceVM));

        public void RecalculateSettlement() => Modified(nameof(SelectedInvoiceVM));

        public void AddSoaSettlement(object viewItems) => Modified(nameof(SelectedInvoiceVM));

        public void DeleteSoaSettlement(object viewItems) => Modified(nameof(SelectedInvoiceVM));

        public void Dispose()
        {
        }

        private void Modified(string propertyName)
        {
            isModified = true;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Opens the statement for editing or only for reading, without loading it again.
        /// </summary>
        public void SetEditable(bool isEditable)
        {
            EditState = new EditState { OpenType = isEditable ? WorkbookOpenType.Editable : WorkbookOpenType.ReadOnly };
            OnPropertyChanged(string.Empty);
        }

        public static HireSoaVM Create() => new HireSoaVM();
    }
}
