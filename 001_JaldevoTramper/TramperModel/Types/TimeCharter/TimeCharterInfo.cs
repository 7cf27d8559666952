using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A time charter: its ports in order.
    /// </summary>
    public class TimeCharterInfo
    {
        public List<TimeCharterPortItem> Items { get; } = new List<TimeCharterPortItem>();
    }
}
