namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// A description cell of a hire statement item that shows its other voyage contract balancing.
    /// </summary>
    public class HireSoaCevViewItem
    {
    }
}
