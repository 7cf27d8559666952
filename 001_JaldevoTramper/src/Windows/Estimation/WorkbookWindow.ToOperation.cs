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
            var vm = new ToOperationVM { WorkbookId = viewModel.WorkbookId ?? 0, Vessel = sheet.VesselData, VoyageNumber = scheduleTemplateName };
            return new StartOperationWindow(vm, GetWindowPosition(WindowStartupLocation.CenterOwner)).ShowDialog() == true;
        }
    }
}
