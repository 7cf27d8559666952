using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// The heading of an invoice: its names, numbers, dates and accounts.
    /// </summary>
    public class InvoiceData : INotifyPropertyChanged
    {
        private string invoiceName;
        private string invoiceNumber;
        private string referenceNumber;
        private DateTime? invoiceDate;
        private DateTime? dueDate;
        private bool isReadOnly;

        public event PropertyChangedEventHandler PropertyChanged;

        public string InvoiceName { get => invoiceName; set => Set(ref invoiceName, value, nameof(InvoiceName)); }

        public string InvoiceNumber { get => invoiceNumber; set => Set(ref invoiceNumber, value, nameof(InvoiceNumber)); }

        public string ReferenceNumber { get => referenceNumber; set => Set(ref referenceNumber, value, nameof(ReferenceNumber)); }

        public DateTime? InvoiceDate { get => invoiceDate; set => Set(ref invoiceDate, value, nameof(InvoiceDate)); }

        public DateTime? DueDate { get => dueDate; set => Set(ref dueDate, value, nameof(DueDate)); }

        public bool IsReadOnly { get => isReadOnly; set => Set(ref isReadOnly, value, nameof(IsReadOnly)); }

        public int? PayerAccountId { get; set; }

        public int? PayeeAccountId { get; set; }

        public VesselData Vessel { get; set; }

        public OperationWorkbookInfo Workbook { get; set; }

        public Jaldevo.Types.IPort Port { get; set; }

        private void Set<T>(ref T field, T value, string propertyName)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
