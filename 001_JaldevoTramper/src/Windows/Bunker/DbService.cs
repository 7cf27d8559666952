using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The bunker database: the bunkers of the store.
    /// </summary>
    public class DbService
    {
        public static DbService CreateInstance() => new DbService();

        public BunkerItem GetBunkerByName(string name) => BunkerStore.Find(name);

        public bool IsExistBunkerName(string name, int? bunkerId) => BunkerStore.NameExists(name, bunkerId);
    }
}
