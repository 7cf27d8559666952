namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The search of the balancing calendar: the period it shows.
    /// </summary>
    public class BalancingCalendarSearchData
    {
        public BalancingCalendarPeriod Period { get; set; } = new BalancingCalendarPeriod();
    }
}
