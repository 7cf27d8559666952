namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A port charge invoice.
    /// </summary>
    public class PortChargeInvoice : InvoiceData
    {
        public PortChargeInvoice()
        {
            InvoiceType = InvoiceType.PortCharge;
        }
    }
}
