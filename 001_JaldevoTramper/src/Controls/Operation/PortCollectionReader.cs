using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class PortCollectionReader
    {
        /// <summary>
        /// The last of the ports, or null.
        /// </summary>
        internal static TimeCharterPortItem bfhq(IEnumerable<TimeCharterPortItem> ports) => ports?.LastOrDefault();
    }
}
