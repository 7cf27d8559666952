/*
 * Extends PositionReport with AIS lateness, status, speed, draft, destination and last-received
 * time, mostly as display text.
 */
using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class AisPositionReport : PositionReport
    {
        public int LateMinutes { get; set; }

        public string StatusDescription { get; set; }

        public string SpeedText { get; set; }

        public string DraftText { get; set; }

        public string Destination { get; set; }

        public DateTime? FromLastReceivedTime { get; set; }
    }
}
