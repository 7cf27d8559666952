namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// View model of an invoice window.
    /// </summary>
    public class InvoiceVM
    {
    }
}
