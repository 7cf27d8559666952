using Jaldevo.App;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The portal's connection to the TIS and business-support (SDBS) servers. Those servers are not
    /// rebuilt: no session is ever opened, so the portal stays disconnected.
    /// </summary>
    public class ConnectForm
    {
        public static string GetRoamingKey() => AppInfoRegistry.RoamingKey;

        public TisMode TisMode { get; set; } = TisMode.None;
        public string ServerAddress { get; set; }
        public int ServerPort { get; set; }
        public string SdbsUserId { get; private set; }
        public string TisUserId { get; private set; }

        public string GetLoginId() => AppInfo.UserId;

        public bool IsSdbsLogin() => SdbsUserId != null;

        public void LoginToSdbs()
        {
            TisMode = TisMode.Disconnected;
        }

        public void LogoutSdbs() => SdbsUserId = null;

        public void LogoutTis() => TisUserId = null;

        /// <summary>
        /// No cache file is kept here, so there is nothing to reset.
        /// </summary>
        public void ResetCacheFile()
        {
        }

        private static class AppInfoRegistry
        {
            public const string RoamingKey = @"Software\Jaldevo\Tramper";
        }
    }
}
