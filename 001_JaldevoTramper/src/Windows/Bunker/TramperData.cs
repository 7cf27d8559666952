using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The signed-in user, the service's settings and the program's registry key, as the bunker
    /// simulator reads them.
    /// </summary>
    public static class TramperData
    {
        public static TramperDataService Service { get; } = new TramperDataService();

        public static LoginUser CurrentUser => LoginUser.Current;

        /// <summary>
        /// The key, under the current user, that holds the program's settings.
        /// </summary>
        public static string GetRegistryRoot() => Jaldevo.App.Global.Constants.Registry;
    }
}
