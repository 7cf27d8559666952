namespace Jaldevo.Tramper.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Whether the program was started with the DeveloperMode argument set.
        /// </summary>
        public static bool DeveloperMode => Jaldevo.App.AppInfo.Args[nameof(DeveloperMode)] is bool developerMode && developerMode;
    }
}
