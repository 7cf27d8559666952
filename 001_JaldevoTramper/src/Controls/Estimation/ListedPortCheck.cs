using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls
{
    internal static class ListedPortCheck
    {
        /// <summary>
        /// True when the item is one of the ports and holds a port.
        /// </summary>
        internal static bool IsValidListedPort(IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem item) => ports != null && ports.Contains(item) && item.IsValid;
    }
}
