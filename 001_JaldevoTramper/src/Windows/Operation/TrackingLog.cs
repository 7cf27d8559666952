using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Counts of the user's workbook updates, kept in the user's log.
    /// </summary>
    public static class TrackingLog
    {
        public static UserLog GetUserLog(LoginUser user) => UserLog.Instance(user);

        public static int GetUpdateEntryCount(UserLog userLog) => userLog.UpdateEntryCount;

        public static void SetUpdateEntryCount(UserLog userLog, int count) => userLog.UpdateEntryCount = count;
    }
}
