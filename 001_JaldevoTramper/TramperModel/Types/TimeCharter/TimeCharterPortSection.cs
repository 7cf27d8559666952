using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The ports of a workbook sheet.
    /// </summary>
    public class TimeCharterPortSection
    {
        public TimeCharterPortCollection Ports { get; } = new TimeCharterPortCollection();

        /// <summary>
        /// The rotations of the ports of the charter-out side.
        /// </summary>
        public TimeCharterOutPortRotation Rotation { get; } = new TimeCharterOutPortRotation();

        public object Clone() => MemberwiseClone();

        public ObservableCollection<TimeCharterPortItem> PortItems => Ports;

        /// <summary>
        /// The ports where the voyage enters and leaves the EU ETS area.
        /// </summary>
        public List<TimeCharterPortItem> EuEtsEntryPortItems { get; } = new List<TimeCharterPortItem>();

        public List<TimeCharterPortItem> EuEtsExitPortItems { get; } = new List<TimeCharterPortItem>();

        public bool HasEuEtsEntryPort => EuEtsEntryPortItems.Count > 0;

        public bool HasEuEtsExitPort => EuEtsExitPortItems.Count > 0;

        /// <summary>
        /// Whether the EU ETS entry and exit rates are applied at those ports.
        /// </summary>
        public bool IsEuEtsEntryApplied { get; set; }

        public bool IsEuEtsExitApplied { get; set; }
        /// <summary>
        /// The port the vessel is delivered at; an empty row when none is marked.
        /// </summary>
        public TimeCharterPortItem DeliveryPortItem => Ports.FirstOrDefault(port => port.IsDeliveryPort) ?? new TimeCharterPortItem();

        /// <summary>
        /// The port the vessel is redelivered at; an empty row when none is marked.
        /// </summary>
        public TimeCharterPortItem RedeliveryPortItem => Ports.LastOrDefault(port => port.IsRedeliveryPort) ?? new TimeCharterPortItem();
        public TimeCharterPortSummary Summary => new TimeCharterPortSummary(Ports);

        public ObservableCollection<TimeCharterPortItem> Items => Ports;

        /// <summary>
        /// The port item edited last, or null.
        /// </summary>
        public TimeCharterPortItem LastEdittedItem { get; set; }

        /// <summary>
        /// Whether the cross-up cargo is shown in place of the out port rotation.
        /// </summary>
        public bool ShowCrossUpCargo { get; set; }
    }
}
