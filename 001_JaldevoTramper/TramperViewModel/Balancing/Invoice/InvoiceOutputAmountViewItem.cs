namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// An amount line of an invoice's output.
    /// </summary>
    public class InvoiceOutputAmountViewItem
    {
    }
}
