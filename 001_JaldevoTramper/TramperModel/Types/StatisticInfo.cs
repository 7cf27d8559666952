namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// One statistic figure, grouped by its item name.
    /// </summary>
    public class StatisticInfo
    {
        public string Item { get; set; }
    }
}
