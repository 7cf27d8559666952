/*
 * Statistics periods. Near-duplicates such as Yearly and Year, or Monthly and Month, are distinct
 * values.
 */
namespace Jaldevo.Tramper.Types
{
    public enum StatisticsPeriodType
    {
        AllVoyages,
        None,
        Hour,
        FixedPeriod,
        Yearly,
        Monthly,
        Daily,
        YearToDate,
        Month,
        Quarter,
        Year,
        Custom,
        Single,
    }
}
