namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// A point of a statistics chart and the series it belongs to; set as the point's tag.
    /// </summary>
    public class StatisticsChartPointViewItem
    {
        public StatisticsChartSeriesViewItem SeriesItem { get; set; }
    }
}
