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
        /// The level the user's reports are marked with.
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// The period the reports apply to, as printed.
        /// </summary>
        public string DateRange { get; set; }

        /// <summary>
        /// The rate the reports convert amounts at; null for none.
        /// </summary>
        public double? ExchangeRate { get; set; }
    }
}
