using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The ports a time charter's distances run between.
    /// </summary>
    public class TimeCharterDistance
    {
        public TimeCharterDistance(IList<TimeCharterPortItem> ports)
        {
            Ports = new TimeCharterPortList(ports);
        }

        public TimeCharterPortList Ports { get; }
    }
}
