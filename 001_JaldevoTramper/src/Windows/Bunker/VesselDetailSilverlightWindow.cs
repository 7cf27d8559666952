using System.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The window that shows the details of a vessel: the vessel dialog.
    /// </summary>
    internal static class VesselDetailSilverlightWindow
    {
        public static Window CreateWindow(Window owner, int vesselKey) => new VesselDialog(owner, (int?)vesselKey);
    }
}
