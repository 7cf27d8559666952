/*
 * Reports a build version that is just the protocol version string passed to the constructor.
 */
using System.Threading.Tasks;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public class TramperBusinessUpdater : ITramperBusinessUpdater
    {
        public TramperBusinessUpdater(string protocolVersion)
        {
            ProtocolVersion = protocolVersion;
        }

        public async Task<string> GetBuildVersion()
        {
            var trampingUpdater = TrampingUpdater.Instance;

            return ProtocolVersion;
        }
        /// <summary>
        /// Private setter means only this class can change it, and here only the constructor does.
        /// </summary>
        public string ProtocolVersion { get; private set; }
    }
}
