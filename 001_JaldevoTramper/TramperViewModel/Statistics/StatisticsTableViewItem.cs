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

        public StatisticsGroupItem FolderStatisticsItem { get; set; } = new StatisticsGroupItem();

        public StatisticsGroupItem PeriodStatisticsItem { get; set; } = new StatisticsGroupItem();
    }
}
