/*
 * Exposes the shared LoginUser.Current as the current user.
 */
namespace Jaldevo.Tramper.Windows.Operation
{
    public static class SecurityService
    {
        public static LoginUser CurrentUser => LoginUser.Current;
    }
}
