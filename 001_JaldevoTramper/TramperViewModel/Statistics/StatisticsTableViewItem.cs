using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    public class StatisticsTableViewItem
    {
        public StatisticsItem StatisticsItem { get; set; }

        public StatisticsItem FilteredStatisticsItem { get; set; }
    }
}
