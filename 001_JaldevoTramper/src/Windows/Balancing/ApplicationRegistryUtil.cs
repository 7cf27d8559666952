namespace Jaldevo.Tramper.Windows.Balancing
{
    public static class ApplicationRegistryUtil
    {
        /// <summary>
        /// The registry key, under the current user, where the program keeps its window settings.
        /// </summary>
        public static string GetSubKey() => @"Software\Jaldevo\Tramper";
    }
}
