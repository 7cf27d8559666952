using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The program's side of the NIS connection. The NIS server is not part of this program, so
    /// no server is known and none answers.
    /// </summary>
    public static class NisBusiness
    {
        public static LocalAccessInfo GetLocalAccessInfo() => new LocalAccessInfo();

        public static Task<bool> CheckNisServerConnectivity(Window owner, int version, string name) => Task.FromResult(false);

        public class LocalAccessInfo
        {
            public List<(string name, int version)> Servers { get; } = new List<(string name, int version)>();
        }
    }
}
