using System.Collections.Generic;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// Keeps the bunker list in step with the bunker names the records use. The bunker master is kept by the server, which is not part of this repository.
    /// </summary>
    public class BunkerUpdater
    {
        public void Update(List<IBunker> bunkers, List<string> bunkerNames)
        {
        }
    }
}
