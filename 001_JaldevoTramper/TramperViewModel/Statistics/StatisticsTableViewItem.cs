using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    public class StatisticsTableViewItem
    {
        public StatisticsItem StatisticsItem { get; set; }

        public StatisticsItem FilteredStatisticsItem { get; set; }

        /// <summary>
        /// The figures of the row's own item; null on period and total rows.
        /// </summary>
        public StatisticsSummary Item { get; set; }

        /// <summary>
        /// The totals of the row; null on rows that print no totals.
        /// </summary>
        public StatisticsSummary TotalItem { get; set; }

        /// <summary>
        /// The period that the row heads; null on rows that head none.
        /// </summary>
        public StatisticsFiscalPeriod FiscalPeriod { get; set; }
    }
}
