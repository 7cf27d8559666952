using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class FreightSoaImportOperationWindow
    {
        /// <summary>
        /// What the user chose to take into the statement.
        /// </summary>
        public FreightSoaImportData ImportData => ViewModel.ImportData;

        /// <summary>
        /// The operation workbook the chosen items come from.
        /// </summary>
        public OperationWorkbook Workbook => ViewModel.Workbook;

        private void ShowWarningMessage(string message) => MessageBoxHelper.ShowWarningMessage(this, message);

        /// <summary>
        /// Chooses from the operation the statement <paramref name="soa" /> is linked to.
        /// </summary>
        public FreightSoaImportOperationWindow(WindowPosition windowPosition, FreightSoa soa, FreightSoaImportMode importMode)
            : this(CreateViewModel(soa.Invoice, importMode), windowPosition)
        {
        }

        private static FreightSoaImportOperationVM CreateViewModel(FreightSoaInvoice invoice, FreightSoaImportMode importMode)
        {
            var viewModel = new FreightSoaImportOperationVM();
            viewModel.LoadData(invoice, importMode);
            return viewModel;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateCheckedItems()) return;

            CloseWindow(true);
        }

        /// <summary>
        /// Keeps the layout of the cargo and port lists.
        /// </summary>
        private void SaveLayout()
        {
            gcCargoItems.SaveLayoutToRegistry(nameof(FreightSoaImportOperationWindow) + "." + nameof(gcCargoItems));
            gcPortItems.SaveLayoutToRegistry(nameof(FreightSoaImportOperationWindow) + "." + nameof(gcPortItems));
        }
    }
}
