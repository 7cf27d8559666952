using System.Windows;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// What the portal reads of the running application: how it shuts down and where it keeps its
    /// settings in the registry.
    /// </summary>
    public static class AppInfo
    {
        public const string RegistryPath = @"Software\Jaldevo\Tramper\Portal";

        public static ShutdownMode ShutdownMode => Application.Current.ShutdownMode;
    }
}
