namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A freight tax invoice.
    /// </summary>
    public class FreightTaxInvoice : InvoiceData
    {
        public FreightTaxInvoice()
        {
            InvoiceType = InvoiceType.FreightTax;
        }
    }
}
