namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A liner term invoice.
    /// </summary>
    public class LinerTermInvoice : InvoiceData
    {
        public LinerTermInvoice()
        {
            InvoiceType = InvoiceType.LinerTerm;
        }
    }
}
