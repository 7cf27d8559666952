using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker totals of one port of a time charter out, by bunker type.
    /// </summary>
    public class TimeCharterOutPortTotalBunker
    {
        private readonly Dictionary<BunkerType, TimeCharterOutPortTotalBunkerItem> items = new Dictionary<BunkerType, TimeCharterOutPortTotalBunkerItem>();

        /// <summary>
        /// The totals of a bunker type; null when it has none, unless <paramref name="create" /> asks
        /// for a new one.
        /// </summary>
        public TimeCharterOutPortTotalBunkerItem GetTotalBunker(BunkerType bunkerType, bool create)
        {
            if (!items.TryGetValue(bunkerType, out var item) && create)
            {
                item = new TimeCharterOutPortTotalBunkerItem { BunkerType = bunkerType };
                items[bunkerType] = item;
            }

            return item;
        }

        /// <summary>
        /// The lump-sum quantity of a bunker type; null when it has none.
        /// </summary>
        public TimeCharterOutPortBunkerQuantity GetLumpSumTotal(BunkerType bunkerType)
        {
            return items.TryGetValue(bunkerType, out var item) ? item.LumpSum : null;
        }
    }
}
