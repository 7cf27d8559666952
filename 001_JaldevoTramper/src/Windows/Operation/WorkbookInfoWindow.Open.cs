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

        /// <summary>
        /// The contract list shows the workbook's related contracts, in their order, and follows them.
        /// </summary>
        private void ShowContracts()
        {
            var data = new Jaldevo.Tramper.ViewModel.Contract.ContractDetailViewData();
            data.Refill(ViewModel.Contracts);
            ViewModel.Contracts.CollectionChanged += (sender, e) => data.Refill(ViewModel.Contracts);
            clcContract.DataContext = data;
        }
    }
}
