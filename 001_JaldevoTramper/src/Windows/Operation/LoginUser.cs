/*
 * Keeps one shared signed-in user whose UserLog comes from UserLog.Instance on every read.
 */
namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The signed-in user.
    /// </summary>
    public class LoginUser
    {
        public static LoginUser Current { get; } = new LoginUser();

        public Jaldevo.Tramper.Types.UserLog UserLog => Jaldevo.Tramper.Types.UserLog.Instance(this);
    }
}
