namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// How a brokerage row takes part in a commission split over several accounts.
    /// </summary>
    public class MultiCommission
    {
        public bool IsUsingMultiCommission { get; set; }

        /// <summary>
        /// The row that heads the split; the other rows of the split stand under it.
        /// </summary>
        public bool IsTopCommission { get; set; }

        public bool IsExpanded { get; set; }
    }
}
