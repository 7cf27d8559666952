namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice by its type.
    /// </summary>
    public interface ISimpleInvoice
    {
        InvoiceType InvoiceType { get; }
    }
}
