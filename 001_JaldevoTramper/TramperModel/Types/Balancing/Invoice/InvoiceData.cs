/*
 * A bindable invoice heading that also serves as an ISimpleInvoice. Setters of the notifying
 * properties go through a private Set that always raises PropertyChanged, even when the value does
 * not change. The ids, vessel, workbook, port and rate data are plain properties with no notices.
 * Info, GetTotal and OperationInvoice build new objects from the current fields on every read.
 */
using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// The heading of an invoice: its names, numbers, dates and accounts.
    /// </summary>
    public class InvoiceData : INotifyPropertyChanged, ISimpleInvoice
    {
        private string invoiceName;
        private string invoiceNumber;
        private string referenceNumber;
        private DateTime? invoiceDate;
        private DateTime? dueDate;
        private bool isReadOnly;
        private InvoiceType invoiceType;
        private int? invoiceId;
        private BalancingStep step;
        private string remark;
        private string currency;
        private ArApType arApType;
        private InvoiceStatus status;

        public event PropertyChangedEventHandler PropertyChanged;

        public string InvoiceName { get => invoiceName; set => Set(ref invoiceName, value, nameof(InvoiceName)); }

        public string InvoiceNumber { get => invoiceNumber; set => Set(ref invoiceNumber, value, nameof(InvoiceNumber)); }

        public string ReferenceNumber { get => referenceNumber; set => Set(ref referenceNumber, value, nameof(ReferenceNumber)); }

        public DateTime? InvoiceDate { get => invoiceDate; set => Set(ref invoiceDate, value, nameof(InvoiceDate)); }

        public DateTime? DueDate { get => dueDate; set => Set(ref dueDate, value, nameof(DueDate)); }

        public bool IsReadOnly { get => isReadOnly; set => Set(ref isReadOnly, value, nameof(IsReadOnly)); }

        /// <summary>
        /// These plain properties raise no PropertyChanged, so a binding to them does not refresh
        /// when code sets them.
        /// </summary>
        public int? PayerAccountId { get; set; }

        public int? PayeeAccountId { get; set; }

        public VesselData Vessel { get; set; }

        public OperationWorkbookInfo Workbook { get; set; }

        public Jaldevo.Types.IPort Port { get; set; }

        /// <summary>
        /// These setters also back the read-only members that ISimpleInvoice requires.
        /// </summary>
        public InvoiceType InvoiceType { get => invoiceType; set => Set(ref invoiceType, value, nameof(InvoiceType)); }

        public int? InvoiceId { get => invoiceId; set => Set(ref invoiceId, value, nameof(InvoiceId)); }

        public BalancingStep Step { get => step; set => Set(ref step, value, nameof(Step)); }

        public string Remark { get => remark; set => Set(ref remark, value, nameof(Remark)); }

        public string Currency { get => currency; set => Set(ref currency, value, nameof(Currency)); }

        public ArApType ArApType { get => arApType; set => Set(ref arApType, value, nameof(ArApType)); }

        public InvoiceStatus Status { get => status; set => Set(ref status, value, nameof(Status)); }

        /// <summary>
        /// The vessel, under the names the invoice controls read it by.
        /// </summary>
        public VesselData VesselData => Vessel;

        public VesselData vessel => Vessel;

        public ArApType GetArApType() => ArApType;

        /// <summary>
        /// Unlike ObservableData.SetField, there is no equality check: every assignment stores the
        /// value and notifies.
        /// </summary>
        private void Set<T>(ref T field, T value, string propertyName)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Each invoice starts with its own empty CurrencyRateData.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyRateData();

        /// <summary>
        /// Each read creates a new InvoiceInfo that copies the id, number and name, so edits made
        /// to it do not flow back here.
        /// </summary>
        public InvoiceInfo Info => new InvoiceInfo { InvoiceId = InvoiceId, InvoiceNumber = InvoiceNumber, Name = InvoiceName };

        /// <summary>
        /// The invoice's currency; the heading holds no amount.
        /// </summary>
        public CurrencyItem GetTotal() => new CurrencyItem { Currency = Currency };

        /// <summary>
        /// The invoice as its operation's expense sees it.
        /// </summary>
        public OperationInvoice OperationInvoice => new OperationInvoice { ExpenseId = Workbook?.ExpenseId, InvoiceType = InvoiceType };
    }
}
