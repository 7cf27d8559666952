namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The quantity of one bunker grade in a vessel's performance figures.
    /// </summary>
    public class StatisticsBunkerQuantityItem
    {
        public string BunkerName { get; set; }

        public double? BunkerQuantity { get; set; }

        public double? SumTotalQuantity { get; set; }
    }
}
