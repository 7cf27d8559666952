using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Opens a vessel's dialog from the window that hosts the statistics, or from one they make for it.
    /// </summary>
    public static class WindowVesselExtensions
    {
        /// <summary>
        /// The window that hosts <paramref name="element" />: the portal window for the portal's statistics.
        /// </summary>
        public static Window FindPortalWindow(this FrameworkElement element) => Window.GetWindow(element);

        public static void CheckExists(this Window window)
        {
            if (window == null)
                throw new InvalidOperationException(nameof(Window));
        }

        /// <summary>
        /// The window is placed in the middle of the screen when it is first shown.
        /// </summary>
        public static void SetInitialRestoreBounds(this Window window) =>
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;

        public static Dialogs.Vessel.VesselDialog ShowVessel(this Window window, int vesselId) => Dialogs.Vessel.VesselDialog.Open(window, vesselId);

        public static Dialogs.Vessel.VesselDialog VesselDialog(this Window window, int vesselId) => Dialogs.Vessel.VesselDialog.Open(window, vesselId);
    }
}
