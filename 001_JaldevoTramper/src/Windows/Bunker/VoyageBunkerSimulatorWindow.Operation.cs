using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class VoyageBunkerSimulatorWindow
    {
        /// <summary>
        /// The simulator of a voyage sheet of an operation workbook, with the workbook's vessel,
        /// centred over its owner.
        /// </summary>
        public VoyageBunkerSimulatorWindow(ViewModel.Operation.VoyageVM voyageVM, WorkbookMessageType messageType, VoyageSheet sheet,
            OperationWorkbook workbook, bool isBunkerSimulation)
            : this(new VoyageBunkerSimulatorVM(sheet, workbook.Vessel, isBunkerSimulation), new WindowPosition(null, WindowStartupLocation.CenterOwner))
        {
            MessageType = messageType;
            bunkerSimulatorResult = new VoyageBunkerSimulatorResult(viewModel);
        }

        public WorkbookMessageType MessageType { get; }

        /// <summary>
        /// The simulator's outcome once it is closed; only the operation constructor sets it.
        /// </summary>
        public readonly VoyageBunkerSimulatorResult bunkerSimulatorResult;
    }
}
