using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls
{
    internal static class SingletonHolder4462
    {
        /// <summary>
        /// True when the item is not the first of the ports, so a row precedes it.
        /// </summary>
        internal static bool bmrq(IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem item) => ports != null && !ReferenceEquals(ports.FirstOrDefault(), item);
    }
}
