/*
 * When a folder is renamed, marks the bound folder-authority view model as changed; any other data
 * context is ignored.
 */
using System;
using Jaldevo.Tramper.ViewModel.Admin;

namespace Jaldevo.Tramper.Controls.Admin
{
    public partial class FolderAuthorityControl
    {
        private void FolderControl_RenameEvent(object sender, EventArgs e)
        {
            if (DataContext is FolderAuthorityVM authorityVM)
            {
                authorityVM.IsChanged = true;
            }
        }
    }
}
