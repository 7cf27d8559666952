using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookInfoWindow
    {
        /// <summary>
        /// The info window of the workbook, opened on the given tab.
        /// </summary>
        public static WorkbookInfoWindow Create(OperationWorkbook workbook, WindowPosition windowPosition, StartupTab startupTab) =>
            new WorkbookInfoWindow(new WorkbookInfoVM { WorkbookInfo = workbook }, windowPosition, startupTab);
    }
}
