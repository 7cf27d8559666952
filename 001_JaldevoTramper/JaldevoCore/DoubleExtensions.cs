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

        /// <summary>
        /// True when the two numbers differ by less than rounding error.
        /// </summary>
        public static bool IsEqual(this double value, double other) => Math.Abs(value - other) < 1e-9;
    }
}
