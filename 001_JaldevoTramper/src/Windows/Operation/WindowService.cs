using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Opens the windows the operation dialogs show their data in.
    /// </summary>
    public static class WindowService
    {
        /// <summary>
        /// Shows the details of the vessel over the owner; they are only shown, whatever the mode.
        /// </summary>
        public static bool? ShowVesselInfo(Window owner, VesselData vessel, OpenMode openMode) =>
            VesselDetailWindow.Create(owner, vessel).ShowDialog();
    }
}
