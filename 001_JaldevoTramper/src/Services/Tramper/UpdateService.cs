using System.Threading.Tasks;
using System.Windows;

namespace Jaldevo.Tramper.Services.Tramper
{
    /// <summary>
    /// Checks for and installs program updates. The update server is not rebuilt, so the program is
    /// always up to date and no update is offered.
    /// </summary>
    public class UpdateService
    {
        public static UpdateService Instance { get; } = new UpdateService();

        public Task<UpdateState> StartAsync(string version) => Task.FromResult(UpdateState.UpToDate);

        public void Terminate()
        {
        }

        public Task ShowDialog(string version, Window owner) => Task.CompletedTask;

        public Task NotifyMismatchProtocolForNis(string protocolVersion, bool showUpperProtocolVersionMessage) => Task.CompletedTask;
    }
}
