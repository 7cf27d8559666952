namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class SaveNewWindow
    {
        private void FcTree_RenameEvent(object sender, System.EventArgs e)
        {
            ViewModel.RefreshFolders();
        }

        private void FcTree_AddEvent(object sender, System.EventArgs e)
        {
            ViewModel.RefreshFolders();
        }
    }
}
