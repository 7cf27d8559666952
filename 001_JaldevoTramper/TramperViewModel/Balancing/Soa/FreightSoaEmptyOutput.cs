namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A blank line between groups of a freight statement invoice's output.
    /// </summary>
    public class FreightSoaEmptyOutput : FreightSoaOutput
    {
    }
}
