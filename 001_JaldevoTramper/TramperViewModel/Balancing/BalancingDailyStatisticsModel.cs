namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The data of the daily statistics and the filter they were read with.
    /// </summary>
    public class BalancingDailyStatisticsModel
    {
        public BalancingDailyStatisticsFilter Filter { get; } = new BalancingDailyStatisticsFilter();
    }
}
