namespace Jaldevo.Tramper.Windows
{
    public static class AuthenticationHelper
    {
        /// <summary>
        /// Single sign-on goes through the organization's sign-in server, which is not rebuilt; no
        /// sign-in takes place.
        /// </summary>
        public static void ExecuteSsoSignIn( string mode, string token, bool isAutoSignIn )
        {
        }
    }
}
