namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A blank line between groups of a hire statement's output.
    /// </summary>
    public class HireSoaNewLineOutputItem : HireSoaOutputItem
    {
    }
}
