/*
 * Position report: the port, the next port, report and managed times each held as UTC plus a
 * separate zone offset, and optional ids.
 */
using System;
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class PositionReport
    {
        /// <summary>
        /// Get-only and created with the report, so callers fill it in place. It holds one value
        /// for each bunker type.
        /// </summary>
        public Dictionary<BunkerType, double> RobValues { get; } = new Dictionary<BunkerType, double>();

        public Port Port { get; set; }

        public Port NextPort { get; set; }

        public DateTime? ManagedTimeUtc { get; set; }

        public TimeSpan? ManagedTimeZone { get; set; }

        public DateTime? ReportTimeUtc { get; set; }

        public TimeSpan? ReportTimeZone { get; set; }

        public int? VesselVoyageId { get; set; }

        public int? VoyageId { get; set; }

        public int? Id { get; set; }
    }
}
