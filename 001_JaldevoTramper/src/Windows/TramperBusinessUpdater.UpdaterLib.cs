/*
 * Updater that adds an asynchronous build-version query, running the protocol's GetVersion call on
 * a thread-pool thread.
 */
using Jaldevo.Tramper.Business;
using System.Threading.Tasks;


namespace Jaldevo.Tramper.Windows
{
	public class TramperBusinessUpdater: TramperBusinessUpdaterLib
	{
		public TramperBusinessUpdater(string protocolVersion) : base(protocolVersion)
		{

		}

		public Task<string> GetBuildVersion()
		{
			return Task.Run(() => Protocol.GetVersion());
		}
	}
}
