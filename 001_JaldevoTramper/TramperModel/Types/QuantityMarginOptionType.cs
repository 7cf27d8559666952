/*
 * Quantity margin options, named OVERLIFT and LANGH_TON as they stand.
 */
namespace Jaldevo.Tramper.Types
{
    public enum QuantityMarginOptionType
    {
        OVERLIFT,
        LANGH_TON,
    }
}
