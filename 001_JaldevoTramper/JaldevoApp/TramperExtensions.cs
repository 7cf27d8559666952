namespace Jaldevo.App
{
    public static class TramperExtensions
    {
        /// <summary>
        /// The key, under the current user, that holds the program's settings.
        /// </summary>
        public static string GetRegistryPath() => Global.Constants.Registry;
    }
}
