using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The rows of the statistics table as the statistics report prints them.
    /// </summary>
    public class StatisticsTableViewData
    {
        public List<StatisticsTableViewItem> Items { get; } = new List<StatisticsTableViewItem>();
    }
}
