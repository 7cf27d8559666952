namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The company's general options.
    /// </summary>
    public class GeneralOption
    {
        public string CompanyAddress { get; set; }

        public int DecimalPlaces { get; set; }

        /// <summary>
        /// Whether time offsets are adjusted for daylight saving time.
        /// </summary>
        public bool? DstAdjustmentForTimeOffsets { get; set; }

        /// <summary>
        /// Whether midnight is written as 24:00 of the day before.
        /// </summary>
        public bool MidnightIs2400Time { get; set; }

        public int DecimalDigits => DecimalPlaces;

        /// <summary>
        /// The currency amounts are shown in.
        /// </summary>
        public string CurrencyUnit { get; set; }

        public int DecimalPlace => DecimalPlaces;

        /// <summary>
        /// Whether durations are shown in days or hours.
        /// </summary>
        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        /// <summary>
        /// How unit costs are shown in the currency's amounts.
        /// </summary>
        public int CurrencyUnitCostViewType { get; set; }
    }
}
