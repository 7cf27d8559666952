/*
 * Extends PositionReport with an arrival code, UTC arrival time, total and ECA distances and the X
 * sailed time and arrival time.
 */
using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class ArrivalPositionReport : PositionReport
    {
        public string Code { get; set; }

        public DateTime? ArrivalTimeUtc { get; set; }

        public double? DistanceTotal { get; set; }

        public double? DistanceEca { get; set; }

        public TimeSpan? XTotalSailedTime { get; set; }

        public DateTime? XArrivalTime { get; set; }
    }
}
