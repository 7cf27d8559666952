namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// What a series of a statistics chart stands for; set as the series' tag.
    /// </summary>
    public enum StatisticsChartViewType
    {
        Series,
    }
}
