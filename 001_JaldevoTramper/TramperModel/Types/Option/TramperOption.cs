namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's display options.
    /// </summary>
    public class TramperOption
    {
        /// <summary>
        /// True to show ports by their full name.
        /// </summary>
        public bool ViewPortFullName { get; set; }

        /// <summary>
        /// True to show ports by their code.
        /// </summary>
        public bool ViewPortCode { get; set; }

        /// <summary>
        /// Whether ports are shown with their full country name and their time zone.
        /// </summary>
        public bool ShowFullCountryName => Jaldevo.Types.PortSettings.DefaultShowFullCountryName;

        public bool ShowTimeZone => Jaldevo.Types.PortSettings.DefaultShowTimeZone;

        /// <summary>
        /// The decimal places amounts are shown with.
        /// </summary>
        public int CurrencyDecimalPlace { get; set; }

        /// <summary>
        /// The unit the statement of facts times are shown in.
        /// </summary>
        public Jaldevo.Types.TimeUnitType StatementOfFactsTimeType { get; set; }

        /// <summary>
        /// Whether wind speeds are shown on the Beaufort scale.
        /// </summary>
        public bool BeaufortScale { get; set; }
    }
}
