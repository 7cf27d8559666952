using System;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The week the weekly statistics start from.
    /// </summary>
    public class BalancingWeekItem
    {
        public DateTime StartDate { get; set; }
    }
}
