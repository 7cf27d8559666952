namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An invoice of a hire statement of account.
    /// </summary>
    public class HireSoaInvoice
    {
        public int? InvoiceId { get; set; }

        public InvoiceStatus Status { get; set; }
    }
}
