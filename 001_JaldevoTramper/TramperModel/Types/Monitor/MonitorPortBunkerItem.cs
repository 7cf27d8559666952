/*
 * Bunker figures of one grade at a port, all in tons and all nullable, so each stays null until it
 * is set. Arrival Rob, departure Rob, port consumption and sea consumption each come in three
 * forms: plain, AfterReport and AfterTot.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// The bunker figures of one grade at a monitored port.
    /// </summary>
    public class MonitorPortBunkerItem
    {
        public BunkerType BunkerType { get; set; }

        public double? ArrivalRobAsTon { get; set; }

        public double? ArrivalRobAfterReportAsTon { get; set; }

        public double? ArrivalRobAfterTotAsTon { get; set; }

        public double? DepartureRobAsTon { get; set; }

        public double? DepartureRobAfterReportAsTon { get; set; }

        public double? DepartureRobAfterTotAsTon { get; set; }

        public double? PortConsumptionAsTon { get; set; }

        public double? PortConsumptionAfterReportAsTon { get; set; }

        public double? PortConsumptionAfterTotAsTon { get; set; }

        public double? SeaConsumptionAsTon { get; set; }

        public double? SeaConsumptionAfterReportAsTon { get; set; }

        public double? SeaConsumptionAfterTotAsTon { get; set; }
    }
}
