/*
 * Extends PositionReport with a departure code, captain ETA and distances; MaximumDistance
 * defaults to double.MaxValue.
 */
using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class DeparturePositionReport : PositionReport
    {
        public string Code { get; set; }

        public DateTime? CaptainEtaUtc { get; set; }

        public double MaximumDistance { get; set; } = double.MaxValue;

        public double? TotalDistance { get; set; }

        public double? EcaDistance { get; set; }
    }
}
