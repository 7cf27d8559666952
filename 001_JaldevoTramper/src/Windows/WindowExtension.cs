using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Windows.Vessel;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowExtension
    {
        /// <summary>
        /// The vessel list, loaded, for picking a vessel; centred on <paramref name="owner" />.
        /// </summary>
        public static VesselListWindow InitVesselList(Window owner) =>
            VesselListWindow.Load(new WindowPosition(owner, WindowStartupLocation.CenterOwner));
    }
}
