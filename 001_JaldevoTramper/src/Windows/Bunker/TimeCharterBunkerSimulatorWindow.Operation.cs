using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class TimeCharterBunkerSimulatorWindow
    {
        /// <summary>
        /// The simulator of a time charter sheet of an operation workbook, with the workbook's
        /// vessel, centred over its owner.
        /// </summary>
        public TimeCharterBunkerSimulatorWindow(OperationWorkbook workbook, TimeCharterSheet sheet)
            : this(new TimeCharterBunkerSimulatorVM(sheet, workbook.Vessel, true, true), new WindowPosition(null, WindowStartupLocation.CenterOwner))
        {
        }
    }
}
