using System.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The window that shows the details of a vessel: the vessel dialog, not yet shown (its opener shows it).
    /// </summary>
    internal static class VesselDetailSilverlightWindow
    {
        public static Window CreateWindow(Window owner, int vesselKey) =>
            VesselDialog.CreateVesselDialog(new Jaldevo.App.Windows.WindowPosition(owner, WindowStartupLocation.CenterOwner), new Types.VesselData { VesselId = vesselKey });
    }
}
