namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One diagram (chart type) that a statistics chart can show.
    /// </summary>
    public class StatisticsChartDiagramViewData
    {
    }
}
