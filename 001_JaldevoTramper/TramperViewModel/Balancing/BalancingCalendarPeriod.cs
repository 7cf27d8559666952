using System;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The first and last day the balancing calendar shows.
    /// </summary>
    public class BalancingCalendarPeriod
    {
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }
    }
}
