namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// An invoice of a statement of account, as its list shows it.
    /// </summary>
    public interface ISoaInvoiceVM
    {
    }
}
