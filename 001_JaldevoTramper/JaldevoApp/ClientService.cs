using System;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.App
{
    /// <summary>
    /// A window's link to the client service; it raises <see cref="NoticeReceived" /> when a notice arrives.
    /// </summary>
    public class ClientService
    {
        public event EventHandler NoticeReceived;

        /// <summary>
        /// The kind under which the server keeps the notices.
        /// </summary>
        public const string NoticeKind = "Notice";

        /// <summary>
        /// Prepares notice delivery: the notices the server holds arrive at once.
        /// </summary>
        public void InitializeNoticeParameter()
        {
            if (ServerStore.Records<object>(NoticeKind).List().Count > 0)
                OnNoticeReceived();
        }

        protected void OnNoticeReceived() => NoticeReceived?.Invoke(this, EventArgs.Empty);
    }
}
