namespace Jaldevo.Tramper.Model.Balancing.FreightSoa
{
    /// <summary>
    /// A blank line between groups of a freight statement's output.
    /// </summary>
    public class FreightSoaEmptyOutput : FreightSoaOutput
    {
    }
}
