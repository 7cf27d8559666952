using System;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public static class StatisticsDateExtensions
    {
        /// <summary>
        /// The date as the statistics charts show it for the period.
        /// </summary>
        public static string ToStringDisplay(this DateTime date, StatisticsPeriodType period) => date.ToPeriodString(period);
    }
}
