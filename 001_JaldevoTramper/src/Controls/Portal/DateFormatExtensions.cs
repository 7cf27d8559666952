using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class DateFormatExtensions
    {
        /// <summary>
        /// The date as the period shows it: a year, a month, a quarter or a day.
        /// </summary>
        public static string ToFormatDateString(this DateTime date, StatisticsPeriodType period)
        {
            switch (period)
            {
                case StatisticsPeriodType.Year:
                case StatisticsPeriodType.Yearly:
                    return date.ToString("yyyy", CultureInfo.CurrentCulture);
                case StatisticsPeriodType.Month:
                case StatisticsPeriodType.Monthly:
                    return date.ToString("Y", CultureInfo.CurrentCulture);
                case StatisticsPeriodType.Quarter:
                    return string.Format(CultureInfo.CurrentCulture, "{0:yyyy} Q{1}", date, (date.Month - 1) / 3 + 1);
                default:
                    return date.ToString("d", CultureInfo.CurrentCulture);
            }
        }
    }
}
