using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Extensions
{
    public static class StatisticsPeriodExtensions
    {
        /// <summary>
        /// The date as a statistics period shows it: the year, the month, the day or the hour.
        /// </summary>
        public static string ToPeriodString(this DateTime date, StatisticsPeriodType? periodType) => periodType switch
        {
            StatisticsPeriodType.Yearly => date.ToString("yyyy"),
            StatisticsPeriodType.Monthly => date.ToString("yyyy/MM"),
            StatisticsPeriodType.Hour => date.ToString("yyyy/MM/dd HH:00"),
            _ => date.ToString("yyyy/MM/dd"),
        };
    }
}
