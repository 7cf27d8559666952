using System;
using System.Collections.Generic;
using System.Windows;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The loading and discharging cargo of the voyage's selected port, centred on this window.
        /// </summary>
        private bool ShowCargoOperationWindow(VoyageVM voyageVM) => OpenLdCargo(voyageVM, GetWindowPosition(WindowStartupLocation.CenterOwner));

        /// <summary>
        /// Starts an operation from the voyage sheet through the start-operation window, with the
        /// schedule template's name as its voyage number.
        /// </summary>
        private bool ShowOperationWindow(string scheduleTemplateName, VoyageSheet sheet, double? weather, IList<VoyageCargoItem> cargoes)
        {
            var vm = new ToOperationVM { WorkbookId = viewModel.WorkbookId ?? 0, Workbook = viewModel.ActiveSheet, Vessel = sheet.VesselData, VoyageNumber = scheduleTemplateName };
            return StartOperation(vm);
        }

        /// <summary>
        /// Shows the start-operation window; once the operation is started, its window is asked
        /// for through OpenOperation, as the start from the sheet information does.
        /// </summary>
        private bool StartOperation(ToOperationVM vm)
        {
            var window = new StartOperationWindow(vm, GetWindowPosition(WindowStartupLocation.CenterOwner));
            if (window.ShowDialog() != true)
                return false;
            openOperationHandler?.Invoke(this, window.OperationId);
            return true;
        }

        private void UcVoyage_ToOperationClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is VoyageVM voyageVM)
                ToOperation(voyageVM);
        }

        private void UcCargoRelet_ToOperationClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
                ToOperation(cargoReletVM);
        }

        private void UcTimeCharter_ToOperationClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                ToOperation(timeCharterVM);
        }
    }
}
