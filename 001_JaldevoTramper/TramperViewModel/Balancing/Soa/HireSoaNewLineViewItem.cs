namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A blank line between groups of a hire statement invoice.
    /// </summary>
    public class HireSoaNewLineViewItem : HireSoaInvoiceViewItem
    {
    }
}
