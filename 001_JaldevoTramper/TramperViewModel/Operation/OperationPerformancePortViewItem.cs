using System;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A port row of an operation's performance details, with one bunker's consumption.
    /// </summary>
    public class OperationPerformancePortViewItem
    {
        /// <summary>
        /// Rows of the same port share this number, so their port cells are merged.
        /// </summary>
        public int DifferenceOrder { get; set; }

        public bool? IsBetweenTCOut { get; set; }

        public double? TotalDistance { get; set; }

        public DateTime? Eta { get; set; }

        public string SeaConsumptionRobString { get; set; }

        public string PortConsumptionRobString { get; set; }
    }
}
