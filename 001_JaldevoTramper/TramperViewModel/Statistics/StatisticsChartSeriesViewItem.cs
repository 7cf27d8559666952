using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One series of a statistics chart: the group it shows and its points.
    /// </summary>
    public class StatisticsChartSeriesViewItem
    {
        public StatisticsChartViewGroup ViewItem { get; set; } = new StatisticsChartViewGroup();
        public ObservableCollection<StatisticsChartDataPointViewItem> DataPoints { get; } = new ObservableCollection<StatisticsChartDataPointViewItem>();
    }
}
