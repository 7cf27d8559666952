/*
 * Lists the ways bunkers can be fixed, open, blended or single.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BunkerBlendType
    {
        Fixed,
        Open,
        Blended,
        BlendedBunker,
        SingleBunker,
    }
}
