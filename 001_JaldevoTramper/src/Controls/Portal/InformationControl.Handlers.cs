using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class InformationControl
    {
        private void NisAdminButton_Click(object sender, RoutedEventArgs e)
        {
            InstallNisAdmin();
        }

        /// <summary>
        /// The portal opens the folder choice for the estimation data from its estimation list.
        /// </summary>
        public void ShowEstimationRootFolderDialog()
        {
            ChangeEstimationRootFolder();
        }

        /// <summary>
        /// The portal opens the folder choice for the operation data from its operation list.
        /// </summary>
        public void ChangeRootFolder()
        {
            ChangeOperationRootFolder();
        }
    }
}
