/*
 * Exposes the shared LoginUser.Current as Runtime.LoginUser.
 */
namespace Jaldevo.Tramper.Windows.Operation
{
    public static class Runtime
    {
        public static LoginUser LoginUser => LoginUser.Current;
    }
}
