using System;

namespace Jaldevo
{
    public static class DoubleExtensions
    {
        public static double Round(this double value, int decimalPlace)
        {
            return Math.Round(value, decimalPlace, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A number of days as a time span.
        /// </summary>
        public static TimeSpan ToTimeSpan(this double days)
        {
            return TimeSpan.FromDays(days);
        }
    }
}
