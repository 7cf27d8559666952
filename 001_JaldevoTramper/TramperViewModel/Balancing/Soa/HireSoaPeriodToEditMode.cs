namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// What the user changed to move the end of a hire statement's period.
    /// </summary>
    public enum HireSoaPeriodToEditMode
    {
        Date,

        /// <summary>
        /// The number of days from the start of the period.
        /// </summary>
        Days
    }
}
