using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    public static class TimeCharterOutPortItemCollectionExtensions
    {
        /// <summary>
        /// The port at the index; null when there is none.
        /// </summary>
        public static TimeCharterOutPortItem GetPort(this IList<TimeCharterOutPortItem> ports, int index) =>
            index >= 0 && index < ports.Count ? ports[index] : null;
    }
}
