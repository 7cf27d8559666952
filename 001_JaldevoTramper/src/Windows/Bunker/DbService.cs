using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The local bunker database, which is not rebuilt: it holds no bunker.
    /// </summary>
    public class DbService
    {
        public static DbService CreateInstance() => new DbService();

        public BunkerItem GetBunkerByName(string name) => null;

        public bool IsExistBunkerName(string name, int? bunkerId) => false;
    }
}
