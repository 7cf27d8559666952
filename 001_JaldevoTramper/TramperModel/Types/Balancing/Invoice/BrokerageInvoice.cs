/*
 * Sets the invoice type to brokerage on construction; all other members are inherited.
 */
namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A brokerage invoice.
    /// </summary>
    public class BrokerageInvoice : InvoiceData
    {
        public BrokerageInvoice()
        {
            InvoiceType = InvoiceType.Brokerage;
        }
    }
}
