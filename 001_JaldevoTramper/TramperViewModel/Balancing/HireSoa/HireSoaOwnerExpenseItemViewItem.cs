namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// A description cell of a hire statement item that shows its owner expense item.
    /// </summary>
    public class HireSoaOwnerExpenseItemViewItem
    {
    }
}
