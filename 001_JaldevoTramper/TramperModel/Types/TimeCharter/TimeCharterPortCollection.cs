using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The port calls of a time charter, with its first and last port and its delivery and redelivery ports.
    /// </summary>
    public class TimeCharterPortCollection : ObservableCollection<TimeCharterPortItem>
    {
        public TimeCharterPortItem FirstPort => this.FirstOrDefault();

        public TimeCharterPortItem LastPort => this.LastOrDefault();

        /// <summary>
        /// The port marked as the delivery port, else the first.
        /// </summary>
        public TimeCharterPortItem Delivery => this.FirstOrDefault(port => port.IsDeliveryPort) ?? FirstPort;

        /// <summary>
        /// The port marked as the redelivery port, else the last.
        /// </summary>
        public TimeCharterPortItem Redelivery => this.LastOrDefault(port => port.IsRedeliveryPort) ?? LastPort;
    }
}
