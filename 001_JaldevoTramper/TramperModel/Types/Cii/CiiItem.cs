namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The carbon intensity of the vessel in one year.
    /// </summary>
    public class CiiItem
    {
        /// <summary>
        /// The year the row is of.
        /// </summary>
        public int YearIndex { get; set; }
    }
}
