using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The invoice that an <see cref="InvoiceVM" /> shows.
    /// </summary>
    public class InvoiceModel
    {
        public InvoiceData Invoice { get; } = new InvoiceData();
    }
}
