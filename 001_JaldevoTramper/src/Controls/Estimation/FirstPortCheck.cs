using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls
{
    internal static class FirstPortCheck
    {
        /// <summary>
        /// True when the item is not the first of the ports, so a row precedes it.
        /// </summary>
        internal static bool IsAfterFirstPort(IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem item) => ports != null && !ReferenceEquals(ports.FirstOrDefault(), item);
    }
}
