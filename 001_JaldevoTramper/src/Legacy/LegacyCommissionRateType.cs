/*
 * Lists commission rate kinds; None is first, so it is the default zero.
 */
namespace Jaldevo.Tramper.Legacy
{
    public enum LegacyCommissionRateType
    {
        None,
        Percent,
        Amount,
        UnitRate,
        Percentage,
        Lumpsum,
    }
}
