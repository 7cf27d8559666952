using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One series of a statistics chart: the group it shows and its points.
    /// </summary>
    public class StatisticsChartSeriesViewItem
    {
        public StatisticsChartViewGroup ViewItem { get; set; } = new StatisticsChartViewGroup();
        public StatisticsChartViewGroup Group => ViewItem;
        public StatisticsChartCategory Category { get; set; } = new StatisticsChartCategory();
        public int FolderId => ViewItem.ID;

        /// <summary>
        /// The series is drawn; the chart's Visible binding writes it back.
        /// </summary>
        public bool ChartVisible { get; set; } = true;
        public ObservableCollection<StatisticsChartDataPointViewItem> DataPoints { get; } = new ObservableCollection<StatisticsChartDataPointViewItem>();
    }
}
