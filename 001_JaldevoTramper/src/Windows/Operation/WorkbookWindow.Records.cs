using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The arrival and departure records of the voyage sheet: the record windows edit the sheet's
    /// own port item, and the sheet is loaded again once they are applied.
    /// </summary>
    public partial class WorkbookWindow
    {
        private void ApplyDepartureRecord(VoyageVM voyageVM, VoyageDepartureRecordWindow departure)
        {
            voyageVM.LoadSheet(voyageVM.Sheet);
            Refresh();
        }

        /// <summary>
        /// What the arrival record of one voyage port is opened with.
        /// </summary>
        private sealed class ArrivalRecordState2
        {
            public WorkbookWindow Workbook;
            public VoyageVM voyageVM;
            public int portIndex;
            public WindowPosition windowPosition;
            public VoyageArrivalRecordWindow arrival;

            /// <summary>
            /// The arrival is drafted from the departure of the port before; it is missing when that
            /// port has no departure recorded.
            /// </summary>
            public bool IsArrivalDraftMissing()
            {
                var ports = voyageVM.Sheet.PortSection.Ports;
                return portIndex > 0 && ports[portIndex - 1].Departure == null;
            }

            public VoyageArrivalRecordWindow CreateArrivalWindow()
                => new VoyageArrivalRecordWindow(voyageVM, windowPosition, portIndex, Workbook.viewModel.VesselData, Workbook.viewModel.Workbook);

            public void ApplyArrivalRecord()
            {
                voyageVM.LoadSheet(voyageVM.Sheet);
                Workbook.Refresh();
            }
        }
    }
}
