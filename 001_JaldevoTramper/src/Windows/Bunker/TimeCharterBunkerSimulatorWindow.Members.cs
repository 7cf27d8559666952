using System.Windows;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class TimeCharterBunkerSimulatorWindow
    {
        /// <summary>
        /// The key, under the current user, that holds the window's layout.
        /// </summary>
        private static string RegistryPath => AppInfo.RegistryPath;

        /// <summary>
        /// Keeps the window within the work area, then lays it out as it was stored.
        /// </summary>
        private void ApplyMaxSizeWithRegistry(Window window)
        {
            window.MaxWidth = SystemParameters.WorkArea.Width;
            window.MaxHeight = SystemParameters.WorkArea.Height;
            LoadWindowPosition();
        }

        public Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet Sheet => Data;
    }
}
