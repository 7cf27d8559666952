using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public partial class StartOperationWindow
    {
        /// <summary>
        /// The operation starts only when no contract is missing or the user goes on without it:
        /// its workbook is made in the folder chosen.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (ConfirmContractIds())
            {
                ViewModel.StartOperation(fcFolders.SelectedFolder);
                DialogResult = true;
            }
        }
    }
}
