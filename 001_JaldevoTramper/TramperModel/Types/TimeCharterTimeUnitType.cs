/*
 * Time charter time units, from hour to year, plus half day.
 */
namespace Jaldevo.Tramper.Types
{
    public enum TimeCharterTimeUnitType
    {
        None,
        Hour,
        Day,
        Week,
        Month,
        Year,
        HalfDay,
    }
}
