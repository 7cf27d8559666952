using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public static class UserHelper
    {
        /// <summary>
        /// The usage log of the user signed in to the program.
        /// </summary>
        public static UserLog CurrentUser => UserLogService.GetUserLog(AppService.CurrentUser);
    }
}
