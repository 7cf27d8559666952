using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The period that the user's statistics and reports apply to.
    /// </summary>
    public class ApplyState
    {
        public int Year { get; set; } = DateTime.Today.Year;

        /// <summary>
        /// How many decimals quantities are printed with.
        /// </summary>
        public int QuantityDecimals { get; set; }

        /// <summary>
        /// How far the reports indent a line.
        /// </summary>
        public int Level { get; set; }
    }
}
