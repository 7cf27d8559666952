using System.Collections.Generic;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Starts operations from estimation sheets.
    /// </summary>
    public class OperationInterface
    {
        public static OperationInterface Operation { get; } = new OperationInterface();

        /// <summary>
        /// Starts an operation from a cargo relet sheet through the start-operation window, with
        /// the sheet's vessel; true when the operation was started, whose window the workbook is
        /// then asked to open.
        /// </summary>
        public bool ShowOperationFromEstimation(Window owner, int vesselCode, CargoReletSheet sheet, int? operationYear, List<int> estimationSheetIds)
        {
            var workbook = (owner as WorkbookWindow)?.ViewModel;
            var vm = new ToOperationVM { WorkbookId = (owner as IWorkbookWindow)?.WorkbookId ?? 0, Workbook = workbook?.ActiveSheet, Vessel = sheet.Vessel };
            var window = new StartOperationWindow(vm, new WindowPosition(owner, WindowStartupLocation.CenterOwner));
            if (window.ShowDialog() != true)
                return false;
            workbook?.RequestOpenNewWindow(window.OperationId);
            return true;
        }
    }
}
