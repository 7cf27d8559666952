/*
 * Holds one monitor report row for one bunker at one port: the port and its rotation type, a
 * linked port id, estimated, actual and difference ROB at arrival and departure, and supply.
 */
using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Monitor
{
    public class MonitorReportViewItem : ObservableData
    {
        public String Id { set; get; }
        public PortRotationType? PortRotationType { set; get; }
        public IPort Port { set; get; }

        public String LinkedPortId { set; get; }

        public String BunkerName { set; get; }

        /// <summary>
        /// Nullable, so an absent figure stays distinct from zero.
        /// </summary>
        public double? EstimatedArrivalRob { set; get; }
        public double? ActualArrivalRob { set; get; }
        public double? DifferenceArrivalRob { set; get; }
        public double? EstimatedDepartureRob { set; get; }
        public double? ActualDepartureRob { set; get; }
        public double? DifferenceDepartureRob { set; get; }
        public double? Supply { set; get; }

        public bool IsDepartureUpdated { set; get; }
        public bool IsDeliveryRedeliveryPort { set; get; }
    }
}
