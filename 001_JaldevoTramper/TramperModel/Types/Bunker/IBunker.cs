/*
 * Declares a marker interface with no members to implement.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public interface IBunker
    {
    }
}
