namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// A period of a voyage that counts for the vessel's CII.
    /// </summary>
    public class OperationCiiPeriodItem
    {
        /// <summary>
        /// The year of the period.
        /// </summary>
        public int Year { get; set; }
    }
}
