using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    public class StatisticsTableViewItem
    {
        public StatisticsItem StatisticsItem { get; set; }

        public StatisticsItem FilteredStatisticsItem { get; set; }

        /// <summary>
        /// What the row stands for below its groups: an operation, or nothing on group rows.
        /// </summary>
        public object StatisticsChildItem { get; set; }
        public StatisticsSummary Item { get; set; }

        public StatisticsGroupItem FolderStatisticsItem { get; set; } = new StatisticsGroupItem();

        /// <summary>
        /// The sums of the row's folder (its name and count), which the report's folder line prints.
        /// </summary>
        public StatisticsSummary Folder { get; set; }
        /// <summary>
        /// The totals of the row; null on rows that print no totals.
        /// </summary>
        public StatisticsSummary TotalItem { get; set; }

        public StatisticsGroupItem PeriodStatisticsItem { get; set; } = new StatisticsGroupItem();
        /// <summary>
        /// The period that the row heads; null on rows that head none.
        /// </summary>
        public StatisticsFiscalPeriod FiscalPeriod { get; set; }
    }
}
