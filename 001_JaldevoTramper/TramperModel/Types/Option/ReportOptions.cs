namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The options the reports are printed with: decimal places, time unit and port condition format.
    /// </summary>
    public class ReportOptions
    {
        public int DecimalPlaces { get; set; } = 2;

        public int DecimalPercentages { get; set; } = 2;

        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        public Report.PortConditionReportFormat PortConditionReportFormat { get; set; }

        /// <summary>
        /// Whether a printed port name carries the port's address.
        /// </summary>
        public bool IncludeAddresses { get; set; }

        /// <summary>
        /// Whether a printed port name carries the port's contacts.
        /// </summary>
        public bool IncludeContacts { get; set; }
    }
}
