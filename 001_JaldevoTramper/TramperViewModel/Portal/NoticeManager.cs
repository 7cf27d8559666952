using System.Threading.Tasks;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// Keeps the notices of the portal. The notice server is not rebuilt, so there is nothing to
    /// fetch: a refresh finds no new notice.
    /// </summary>
    public class NoticeManager
    {
        public static NoticeManager Instance { get; } = new NoticeManager();

        public Task InvalidateAsync(object requester) => Task.CompletedTask;

        public void RefreshData()
        {
        }
    }
}
