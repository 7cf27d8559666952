namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// A value of a statistics chart and the axis it belongs to.
    /// </summary>
    public class StatisticsChartDataPoint
    {
        public StatisticsChartDataType DataType { get; set; }
        public double? Value { get; set; }
    }
}
