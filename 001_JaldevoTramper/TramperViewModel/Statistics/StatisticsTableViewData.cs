namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The rows of the statistics table as the statistics report prints them.
    /// </summary>
    public class StatisticsTableViewData
    {
    }
}
