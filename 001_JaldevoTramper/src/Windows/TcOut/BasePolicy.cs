namespace Jaldevo.Tramper.Windows.TcOut
{
    internal static class BasePolicy
    {
        /// <summary>
        /// The key, under the current user, that holds the program's settings.
        /// </summary>
        public static string UserRegistrySubKey => Jaldevo.App.Global.Constants.Registry;
    }
}
