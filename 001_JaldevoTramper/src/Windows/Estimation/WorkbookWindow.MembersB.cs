/*
 * Gives the workbook window second names for opening the vessel, routing point and distance
 * windows, and each one forwards to an existing method.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The vessel dialog for the vessel; the caller shows it.
        /// </summary>
        private VesselDialog ShowVesselDialog(VesselData vessel) => CreateVesselDialog(vessel);

        private void ShowAddVesselWindow(VoyageVM voyageVM) => OpenAddVessel(voyageVM);

        private void ShowModifyVesselWindow(VoyageVM voyageVM) => OpenModifyVessel(voyageVM);

        /// <summary>
        /// Without arguments this opens the distance view through ToDistance; with a voyage it
        /// opens the routing point list at the given position.
        /// </summary>
        private void ShowRoutingPoint() => ToDistance();

        private void ShowRoutingPoint(VoyageVM voyageVM, WindowPosition windowPosition) => OpenRoutingPointList(voyageVM, windowPosition);
    }
}
