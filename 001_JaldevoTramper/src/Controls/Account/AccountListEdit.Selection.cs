using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class AccountListEdit
    {
        /// <summary>
        /// The accounts of the list that are chosen: those with an account id.
        /// </summary>
        public List<AccountInfo> GetSelectedAccountInfos() => (AccountList ?? Enumerable.Empty<AccountInfo>()).Where(account => account.AccountId != null).ToList();

        /// <summary>
        /// The account of the focused row, or null.
        /// </summary>
        public AccountInfo EditValue => AccountList?.ElementAtOrDefault(FocusedIndex);
    }
}
