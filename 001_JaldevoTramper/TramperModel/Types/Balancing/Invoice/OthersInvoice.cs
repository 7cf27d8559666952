namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice of other charges.
    /// </summary>
    public class OthersInvoice : InvoiceData
    {
        public OthersInvoice()
        {
            InvoiceType = InvoiceType.Other;
        }
    }
}
