using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Services
{
    /// <summary>
    /// Keeps one usage log per user for the running program.
    /// </summary>
    public static class UserLogService
    {
        private static readonly Dictionary<CurrentUser, UserLog> userLogs = new Dictionary<CurrentUser, UserLog>();

        public static UserLog GetUserLog(CurrentUser user)
        {
            if (!userLogs.TryGetValue(user, out var userLog))
            {
                userLog = new UserLog();
                userLogs[user] = userLog;
            }

            return userLog;
        }
    }
}
