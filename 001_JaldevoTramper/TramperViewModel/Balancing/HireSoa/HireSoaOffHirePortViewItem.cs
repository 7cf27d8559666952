namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// A description cell of a hire statement item that shows its off-hire port.
    /// </summary>
    public class HireSoaOffHirePortViewItem
    {
    }
}
