using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The totals of a time charter's ports.
    /// </summary>
    public class TimeCharterPortSummary
    {
        public TimeCharterPortSummary(IEnumerable<TimeCharterPortItem> ports)
        {
            var arrivals = ports.Where(port => port.ArrivalDate.HasValue).Select(port => port.ArrivalDate.Value).ToList();
            var departures = ports.Where(port => port.DepartureDate.HasValue).Select(port => port.DepartureDate.Value).ToList();
            TimeCharterTotal = new TimeCharterPortTotal
            {
                Duration = arrivals.Count > 0 && departures.Count > 0 ? (departures.Max() - arrivals.Min()).TotalDays : (double?)null,
            };
        }

        /// <summary>
        /// The time charter from the first arrival to the last departure.
        /// </summary>
        public TimeCharterPortTotal TimeCharterTotal { get; }

        public TimeCharterPortTotal Operation_PortTotal => TimeCharterTotal;
    }
}
