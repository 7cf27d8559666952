using System;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The carbon intensity rating of the vessel in one year.
    /// </summary>
    public class CiiItem
    {
        public DateTime Date { get; set; }

        /// <summary>
        /// The year the row is of.
        /// </summary>
        public int YearIndex => Date.Year;

        public CiiRatingType Rating { get; set; }
    }
}
