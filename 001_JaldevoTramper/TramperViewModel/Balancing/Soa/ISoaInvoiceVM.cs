namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// An invoice of a statement of account, as its list shows it.
    /// </summary>
    public interface ISoaInvoiceVM
    {
        Types.InvoiceStatus InvoiceStatus { get; }

        string InvoiceNumber { get; }

        string InvoiceName { get; }

        double? Amount { get; }

        double? Vat { get; }

        System.DateTime? DueDate { get; }

        System.DateTime? Updated { get; }
    }
}
