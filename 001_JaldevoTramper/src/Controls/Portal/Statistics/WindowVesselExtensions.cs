using System.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Opens a vessel's dialog from a window that the statistics make for it.
    /// </summary>
    public static class WindowVesselExtensions
    {
        /// <summary>
        /// The window is placed in the middle of the screen when it is first shown.
        /// </summary>
        public static void SetInitialRestoreBounds(this Window window) =>
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;

        public static VesselDialog ShowVessel(this Window window, int vesselId) => VesselDialog.Open(window, vesselId);
    }
}
