using System;

namespace Jaldevo.App
{
    /// <summary>
    /// A window's link to the client service; it raises <see cref="NoticeReceived" /> when a notice arrives.
    /// </summary>
    public class ClientService
    {
        public event EventHandler NoticeReceived;

        /// <summary>
        /// Prepares notice delivery. No notice server is reached here, so no notice arrives.
        /// </summary>
        public void InitializeNoticeParameter()
        {
        }

        protected void OnNoticeReceived() => NoticeReceived?.Invoke(this, EventArgs.Empty);
    }
}
