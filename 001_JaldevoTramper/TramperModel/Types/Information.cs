/*
 * Works out a period's length in days from two optional times.
 */
using System;

namespace Jaldevo.Tramper.Types
{
    public static class Information
    {
        /// <summary>
        /// The length of a period in days.
        /// </summary>
        public static double? GetDays(DateTime? startTime, DateTime? endTime, TimeCharterTimeUnitType unitType)
        {
            // Either time null gives null; 06:00 to 18:00 the next day gives 1.5, and an earlier
            // end gives a negative count.
            if (startTime == null || endTime == null)
                return null;
            return GetDays((endTime.Value - startTime.Value).TotalDays, unitType);
        }

        public static double? GetDays(double? days, TimeCharterTimeUnitType unitType)
        {
            return days;
        }
    }
}
