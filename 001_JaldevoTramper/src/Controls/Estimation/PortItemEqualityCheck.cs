using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls
{
    internal static class PortItemEqualityCheck
    {
        /// <summary>
        /// True when the item is not the last of the ports, so a row follows it.
        /// </summary>
        internal static bool IsBeforeLastPort(IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem item) => ports != null && !ReferenceEquals(ports.LastOrDefault(), item);
    }
}
