using System;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class DateUtils
    {
        /// <summary>
        /// The number of weeks, counted from the first day of week, that the days from start to end touch.
        /// </summary>
        public static int GetWeeks(DateTime start, DateTime end, DayOfWeek firstDayOfWeek)
        {
            var firstWeekStart = start.Date.AddDays(-(((int)start.DayOfWeek - (int)firstDayOfWeek + 7) % 7));
            return Math.Max(1, (int)((end.Date - firstWeekStart).TotalDays / 7) + 1);
        }
    }
}
