namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A blank line between groups of a freight statement's output.
    /// </summary>
    public class FreightSoaNewLineOutputItem : FreightSoaOutputItem
    {
    }
}
