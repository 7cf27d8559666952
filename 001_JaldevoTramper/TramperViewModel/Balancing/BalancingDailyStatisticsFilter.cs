using System;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The search condition of the daily statistics: the day shown.
    /// </summary>
    public class BalancingDailyStatisticsFilter
    {
        public DateTime? Date { get; set; }
    }
}
