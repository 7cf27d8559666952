using System.Windows;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// Opens the portal's windows from anywhere in the program.
    /// </summary>
    public class PortalNavigator
    {
        public static PortalNavigator Current { get; } = new PortalNavigator();

        public VesselDialog OpenVessel(int vesselId) => VesselDialog.Open(Application.Current.MainWindow, vesselId);
    }
}
