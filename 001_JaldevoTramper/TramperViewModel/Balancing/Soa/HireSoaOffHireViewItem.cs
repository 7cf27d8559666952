namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A row of the off-hire list of a hire statement.
    /// </summary>
    public class HireSoaOffHireViewItem
    {
    }
}
