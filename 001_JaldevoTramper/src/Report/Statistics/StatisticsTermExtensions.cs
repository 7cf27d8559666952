using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Statistics
{
    public static class StatisticsTermExtensions
    {
        /// <summary>
        /// The date as the statistics title names its term: only the year, the month or the day as the period unit needs.
        /// </summary>
        public static string ToStatisticsTermString(this DateTime date, StatisticsPeriodType periodType)
        {
            return date.ToStatisticsPeriodString(periodType);
        }

        /// <summary>
        /// The date as a statistics period: only the year, the month or the day as the period unit needs.
        /// </summary>
        public static string ToStatisticsPeriodString(this DateTime date, StatisticsPeriodType periodType)
        {
            switch (periodType)
            {
                case StatisticsPeriodType.Year:
                case StatisticsPeriodType.Yearly:
                    return date.ToString("yyyy");
                case StatisticsPeriodType.Month:
                case StatisticsPeriodType.Monthly:
                    return date.ToString("yyyy/MM");
                default:
                    return date.ToString("yyyy/MM/dd");
            }
        }
    }
}
