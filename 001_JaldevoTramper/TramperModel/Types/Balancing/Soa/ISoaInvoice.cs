namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An invoice of a statement of account (hire or freight): what its statement and the statement's
    /// invoice list read of it.
    /// </summary>
    public interface ISoaInvoice : Invoice.IInvoice
    {
        int? InvoiceId { get; set; }

        InvoiceStatus Status { get; set; }

        string InvoiceName { get; }

        string InvoiceNumber { get; }

        double? Amount { get; }

        double? VatAmount { get; }

        System.DateTime? DueDate { get; }

        System.DateTime? Updated { get; set; }

        string Remark { get; set; }
    }
}
