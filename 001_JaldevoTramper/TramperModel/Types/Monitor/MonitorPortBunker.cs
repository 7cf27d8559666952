using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// The bunker figures of every grade at a monitored port.
    /// </summary>
    public class MonitorPortBunker
    {
        public List<MonitorPortBunkerItem> Items { get; } = new List<MonitorPortBunkerItem>();

        public MonitorPortBunkerItem GetBunkerItem(BunkerType bunkerType) =>
            Items.FirstOrDefault(i => i.BunkerType == bunkerType);
    }
}
