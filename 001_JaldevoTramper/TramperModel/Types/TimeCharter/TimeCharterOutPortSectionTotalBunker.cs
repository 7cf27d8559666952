using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker totals of the ports of a time charter out, by bunker type.
    /// </summary>
    public class TimeCharterOutPortSectionTotalBunker
    {
        private readonly Dictionary<BunkerType, TimeCharterOutPortSectionTotalBunkerItem> items = new Dictionary<BunkerType, TimeCharterOutPortSectionTotalBunkerItem>();

        public TimeCharterOutPortSectionTotalBunkerItem this[BunkerType bunkerType]
        {
            get
            {
                if (!items.TryGetValue(bunkerType, out var item))
                {
                    item = new TimeCharterOutPortSectionTotalBunkerItem();
                    items[bunkerType] = item;
                }
                return item;
            }
        }
    }
}
