using System.Windows;
using Jaldevo.App;

namespace Jaldevo.Tramper.Windows
{
    public static class LoginUtility
    {
        public static string CurrentUser => AppInfo.UserId;

        /// <summary>
        /// True when the portal works with server data only, without local files. No server is
        /// rebuilt, so the portal always works with local files.
        /// </summary>
        public static bool IsPortalAll(Window window) => false;
    }
}
