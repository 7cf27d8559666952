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

        public TimeCharterBrokerageCommission BrokerageCommission { get; set; } = new TimeCharterBrokerageCommission();
    }
}
