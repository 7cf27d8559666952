namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice as the invoice lists show it.
    /// </summary>
    public class InvoiceItem
    {
        public int? Id { get; set; }
    }
}
