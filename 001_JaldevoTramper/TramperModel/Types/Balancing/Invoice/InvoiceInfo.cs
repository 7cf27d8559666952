namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice as the server gives it.
    /// </summary>
    public class InvoiceInfo
    {
        public string invoiceNo { get; set; }

        public int? typeId { get; set; }
    }
}
