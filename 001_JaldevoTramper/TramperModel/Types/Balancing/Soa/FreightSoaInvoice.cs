namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An invoice of a freight statement of account.
    /// </summary>
    public class FreightSoaInvoice
    {
        public int? no { get; set; }

        public InvoiceStatus Status { get; set; }
    }
}
