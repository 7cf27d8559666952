using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The bunkers a vessel burns, one for each bunker type.
    /// </summary>
    public class VesselBunkerList
    {
        private readonly Dictionary<BunkerType, BunkerItem> bunkers = new Dictionary<BunkerType, BunkerItem>();

        /// <summary>
        /// The vessel's bunker of the given type; one named after the type the first time a type
        /// without one is asked for.
        /// </summary>
        public BunkerItem GetBunker(BunkerType type)
        {
            if (!bunkers.TryGetValue(type, out var bunker))
            {
                bunker = new BunkerItem { Name = type.ToString() };
                bunkers[type] = bunker;
            }
            return bunker;
        }
    }
}
