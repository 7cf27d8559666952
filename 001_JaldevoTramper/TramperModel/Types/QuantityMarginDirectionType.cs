/*
 * Directions of a quantity margin: both, owner or charterer.
 */
namespace Jaldevo.Tramper.Types
{
    public enum QuantityMarginDirectionType
    {
        BOTH,
        OWNER,
        CHARTERER,
    }
}
