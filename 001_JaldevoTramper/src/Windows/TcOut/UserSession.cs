using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The session of the signed-in user.
    /// </summary>
    public class UserSession
    {
        public static UserSession Current { get; } = new UserSession();

        public UserLog UserLog => UserLog.Instance(this);
    }
}
