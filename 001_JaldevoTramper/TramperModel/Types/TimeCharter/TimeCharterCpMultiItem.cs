namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// One segment of a time charter party with several hire periods.
    /// </summary>
    public class TimeCharterCpMultiItem
    {
        public System.DateTime? EndDate { get; set; }

        public TimeCharterBrokerage Brokerage { get; } = new TimeCharterBrokerage();

        public double? Duration { get; set; }

        /// <summary>
        /// The daily hire of the period, typed in its row.
        /// </summary>
        public double? DailyHire { get; set; }

        /// <summary>
        /// The days the period runs and its brokerage a day, as its charter party works them out
        /// (<see cref="TimeCharterCp.CalculatePeriods" />).
        /// </summary>
        public double? ActualDuration { get; internal set; }

        public double? DailyBrokerage { get; internal set; }

        /// <summary>
        /// The daily hire over the period's actual duration.
        /// </summary>
        public double? GrossHire => DailyHire * ActualDuration;

        public TimeCharterBrokerageCommission BrokerageCommission { get; set; } = new TimeCharterBrokerageCommission();
    }
}
