using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The NIS servers the program may connect to. No server list is kept here, so the candidates
    /// are only those the local access information names.
    /// </summary>
    public static class NisServerService
    {
        public static IEnumerable<(string name, int version)> GetNisServerList(NisBusiness.LocalAccessInfo accessInfo) =>
            accessInfo.Servers.ToList();
    }
}
