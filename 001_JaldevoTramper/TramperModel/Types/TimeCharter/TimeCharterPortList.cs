using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A live, read-only view of a time charter's ports.
    /// </summary>
    public class TimeCharterPortList : ReadOnlyCollection<TimeCharterPortItem>
    {
        public TimeCharterPortList(IList<TimeCharterPortItem> ports) : base(ports)
        {
        }

        /// <summary>
        /// The port the vessel is delivered at; null when none is marked.
        /// </summary>
        public TimeCharterPortItem DeliveryPort => this.FirstOrDefault(port => port.IsDeliveryPort);

        /// <summary>
        /// The port the vessel is redelivered at; null when none is marked.
        /// </summary>
        public TimeCharterPortItem RedeliveryPort => this.LastOrDefault(port => port.IsRedeliveryPort);
    }
}
