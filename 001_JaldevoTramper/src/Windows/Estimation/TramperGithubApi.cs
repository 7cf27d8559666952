using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using Jaldevo.Tramper.Services.Tramper;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Asks the update service whether a newer program is published, for the workbook windows.
    /// </summary>
    internal static class TramperGithubApi
    {
        private static string CurrentVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// Shows the window's update alarm when a newer program is published.
        /// </summary>
        public static async Task CheckUpdateVersionAsync(IWorkbookWindow window)
        {
            var state = await UpdateService.Instance.StartAsync(CurrentVersion);
            ApplicationInfo.SetNewestVersion(state != UpdateState.UpdateAvailable);
            if (state == UpdateState.UpdateAvailable)
                window.ActivateUpdateAlarm();
        }

        public static Task DownloadInstallerAsync(Window owner) => UpdateService.Instance.ShowDialog(CurrentVersion, owner);
    }
}
