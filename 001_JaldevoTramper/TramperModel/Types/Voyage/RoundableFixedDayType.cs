/*
 * Day-type tests on a RoundableFixed. A null argument makes ?. yield null, which matches no enum
 * value, so each test returns false.
 */
namespace Jaldevo.Tramper.Types.Voyage
{
    public static class RoundableFixedDayType
    {
        public static bool IsZero(RoundableFixed roundableFixed) => roundableFixed?.DayType == RoundableFixedDay.Zero;

        public static bool IsMonth(RoundableFixed roundableFixed) => roundableFixed?.DayType == RoundableFixedDay.Month;

        public static bool IsMonthTwentyFirst(RoundableFixed roundableFixed) => roundableFixed?.DayType == RoundableFixedDay.MonthTwentyFirst;
    }
}
