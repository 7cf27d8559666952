namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// What the balancing statistics print.
    /// </summary>
    public class BalancingPrintService
    {
        /// <summary>
        /// Set while the weekly statistics are printed.
        /// </summary>
        public bool IsWeeklyStatisticsPrint { get; set; }
    }
}
