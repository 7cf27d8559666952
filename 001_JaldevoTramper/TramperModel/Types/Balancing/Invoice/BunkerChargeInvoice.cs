namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A bunker charge invoice.
    /// </summary>
    public class BunkerChargeInvoice : InvoiceData
    {
        public BunkerChargeInvoice()
        {
            InvoiceType = InvoiceType.BunkerCharge;
        }
    }
}
