using System;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class SaveNewWindow
    {
        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            ViewModel.AddFolder();
        }

        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            ViewModel.RenameFolder();
        }
    }
}
