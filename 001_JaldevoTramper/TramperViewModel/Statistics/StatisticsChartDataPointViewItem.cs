namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One point of a statistics chart series.
    /// </summary>
    public class StatisticsChartDataPointViewItem
    {
        public StatisticsChartDataPoint DataPoint { get; set; } = new StatisticsChartDataPoint();

        /// <summary>
        /// The period the point stands for.
        /// </summary>
        public string Argument { get; set; }
    }
}
