namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// A VAT line of an invoice's output.
    /// </summary>
    public class InvoiceOutputVatViewItem
    {
    }
}
