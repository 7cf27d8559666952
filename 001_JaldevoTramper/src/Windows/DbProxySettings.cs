using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// What the server holds for the signed-in user.
    /// </summary>
    public class DbProxySettings
    {
        public static DbProxySettings Instance { get; } = new DbProxySettings();

        /// <summary>
        /// Whether the user has notices not yet read.
        /// </summary>
        public bool HasNoticeAlarm(LoginUser session) => NoticeAlarm.HasUnread(session);
    }
}
