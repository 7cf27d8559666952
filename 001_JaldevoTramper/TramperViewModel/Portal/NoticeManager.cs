using System;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// Keeps the notices of the portal: a page that refreshes asks for them again, and the portal
    /// window, which listens, reads the stored notices and hands them to its pages.
    /// </summary>
    public class NoticeManager
    {
        public static NoticeManager Instance { get; } = new NoticeManager();

        /// <summary>
        /// Raised when a page asks for the notices again.
        /// </summary>
        public event EventHandler NoticesInvalidated;

        public Task InvalidateAsync(object requester)
        {
            RefreshData();
            return Task.CompletedTask;
        }

        public void RefreshData() => NoticesInvalidated?.Invoke(this, EventArgs.Empty);
    }
}
