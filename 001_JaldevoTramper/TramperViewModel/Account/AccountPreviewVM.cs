/*
 * Account preview pane; Refresh replaces the shown item with the given account.
 */
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Account
{
    public class AccountPreviewVM : PreviewVM<AccountItem>
    {
        public void Refresh(AccountItem accountItem) => Item = accountItem;
    }
}
