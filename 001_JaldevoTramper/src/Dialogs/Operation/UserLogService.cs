/*
 * GetUserLog returns UserLog.Instance for the given user and adds no logic of its own.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Services
{
    public static class UserLogService
    {
        public static UserLog GetUserLog(CurrentUser user)
        {
            return UserLog.Instance(user);
        }
    }
}
