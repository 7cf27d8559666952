using System.Threading.Tasks;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Asks whether the modified workbook is saved first, as closing asks; Yes saves it.
        /// </summary>
        private void CheckConfirmChanges() => ConfirmClose();

        /// <summary>
        /// Opens the workbook again in the open type.
        /// </summary>
        private void OpenEstimation(WorkbookOpenType openType)
        {
            viewModel.OpenWorkbook(openType, null);
            Activate();
        }

        private Task OpenVegaHelpFile()
        {
            HelpHelper.ShowHelp(this);
            return Task.CompletedTask;
        }
    }
}
