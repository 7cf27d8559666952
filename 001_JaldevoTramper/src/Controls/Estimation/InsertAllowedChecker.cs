using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls
{
    internal static class InsertAllowedChecker
    {
        /// <summary>
        /// True when a row may be added after the item: every port before it is filled in.
        /// </summary>
        internal static bool AreEarlierPortsValid(IEnumerable<TimeCharterPortItem> ports, TimeCharterPortItem item) => ports != null && ports.TakeWhile(p => !ReferenceEquals(p, item)).All(p => p.IsValid);
    }
}
