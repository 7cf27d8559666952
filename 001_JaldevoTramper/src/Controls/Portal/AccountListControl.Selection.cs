using Jaldevo.Tramper.ViewModel.Account;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The set-up and chosen account under the names AccountListWindow uses.
    /// </summary>
    public partial class AccountListControl
    {
        public void SetVM(AccountListVM vm) => InitializeViewModel(vm);

        public void SetAllowFolderTab(bool allowFolderTab) => AllowFolderTab = allowFolderTab;

        public int? CurAccountId => SelectedAccountId;
    }
}
