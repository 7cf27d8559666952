using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Types;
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
    }
}
