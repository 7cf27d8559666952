namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The colour set of a statistics chart.
    /// </summary>
    public enum StatisticsChartPaletteType
    {
        Default,
    }
}
