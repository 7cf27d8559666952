namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// A description cell of a hire statement item that shows its owner expense port.
    /// </summary>
    public class HireSoaOwnerExpensePortViewItem
    {
    }
}
