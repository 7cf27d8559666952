using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class CalendarDateExtensions
    {
        public static DateTime? OrNullIfDefault(this DateTime date)
        {
            return date == default ? (DateTime?)null : date;
        }

        /// <summary>
        /// The first day of the date's year.
        /// </summary>
        public static DateTime GetFirstYearWeekDate(this DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        /// <summary>
        /// Every day from the start to the end, both included.
        /// </summary>
        public static IEnumerable<DateTime> BuildRange(this DateTime start, DateTime end)
        {
            for (var day = start.Date; day <= end.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }

        /// <summary>
        /// The given number of days from the start, at least the start itself.
        /// </summary>
        public static IEnumerable<DateTime> GetMonthDays(this DateTime start, int dayCount)
        {
            return start.BuildRange(start.AddDays(Math.Max(dayCount, 1) - 1));
        }

        public static int GetWeekCount(this DateTime start, DateTime end, DayOfWeek firstDayOfWeek)
        {
            return DateUtils.GetWeeks(start, end, firstDayOfWeek);
        }
    }
}
