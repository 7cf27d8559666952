namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// What a statistics chart allows and shows.
    /// </summary>
    public class StatisticsChartOption
    {
        public bool CanDrillDown { get; set; }
        public bool IsRevenueProfitExp { get; set; }
    }
}
