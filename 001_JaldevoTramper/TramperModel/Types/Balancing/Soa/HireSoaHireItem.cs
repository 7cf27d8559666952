namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A hire line of a hire statement invoice: the time it runs to.
    /// </summary>
    public class HireSoaHireItem
    {
        public System.DateTime? DateTime { get; set; }

        public System.DateTime? StartTime { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public System.DateTime? EndTime { get => DateTime; set => DateTime = value; }

        /// <summary>
        /// The days from the start to the end of the line; null while either is unset.
        /// </summary>
        /// <summary>
        /// The daily hire of the line; the invoice's daily hire when none is given.
        /// </summary>
        public double? Rate { get; set; }

        public double? Duration => EndTime.HasValue && StartTime.HasValue ? (EndTime.Value - StartTime.Value).TotalDays : (double?)null;

        /// <summary>
        /// The trips the line is entered by, on the rows before the statement's row divider, as the
        /// invoice's trip count is for the whole period.
        /// </summary>
        public double? TripCount { get; set; }
    }
}
