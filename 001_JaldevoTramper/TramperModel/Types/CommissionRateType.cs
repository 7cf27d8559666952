/*
 * Lists commission rate kinds; similar names like Lumpsum (3) and LumpSum (11) are different
 * values.
 */
namespace Jaldevo.Tramper.Types
{
    public enum CommissionRateType
    {
        Value,
        Unit,
        Percent,
        Lumpsum,
        None,
        Amount,
        UnitRate,
        PercentRate,
        ByUnit,
        ByPercentage,
        Percentage,
        LumpSum,
        PercentPTC,
    }
}
