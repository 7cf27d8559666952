using Jaldevo.Tramper.Controls.Portal.Balancing;
using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    public static class CalendarHelper
    {
        /// <summary>
        /// The given number of days from the start, at least the start itself.
        /// </summary>
        public static IEnumerable<DateTime> GetDays(this DateTime start, int dayCount)
        {
            return start.GetMonthDays(dayCount);
        }

        public static int GetWeekCount(DateTime start, DateTime end, DayOfWeek firstDayOfWeek)
        {
            return DateUtils.GetWeeks(start, end, firstDayOfWeek);
        }
    }
}
