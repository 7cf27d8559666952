using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The bunkers of the store (kind "Bunker", as the portal's bunker list reads them): single
    /// and blended bunkers, each kept with its type.
    /// </summary>
    public static class BunkerStore
    {
        public const string Kind = "Bunker";

        public static RecordStore<object> Records => ServerStore.Records<object>(Kind);

        /// <summary>
        /// Saves the bunker under its id (a new one gets the next id) and gives the id.
        /// </summary>
        public static int Save(object bunker, int? id) => Records.Save(bunker, id);

        /// <summary>
        /// Each stored bunker with its id, name and whether it is blended.
        /// </summary>
        public static IEnumerable<BunkerItem> Items() => Records.List().Select(record => record.Value switch
        {
            SingleBunker single => new BunkerItem { Id = record.Id, Name = single.Name, BunkerName = single.Name, BlendType = BunkerBlendType.SingleBunker, ReferenceBunkerRevisionId = single.ReferenceBunkerRevisionId },
            BlendedBunker blended => new BunkerItem { Id = record.Id, Name = blended.Name, BunkerName = blended.Name, BlendType = BunkerBlendType.Blended },
            _ => null,
        }).Where(item => item != null);

        /// <summary>
        /// The stored bunker with the name; null when none has it.
        /// </summary>
        public static BunkerItem Find(string name) => Items().FirstOrDefault(item => item.Name == name);

        /// <summary>
        /// Whether a stored bunker other than the one of the id has the name.
        /// </summary>
        public static bool NameExists(string name, int? bunkerId) => Items().Any(item => item.Name == name && item.Id != bunkerId);
    }
}
