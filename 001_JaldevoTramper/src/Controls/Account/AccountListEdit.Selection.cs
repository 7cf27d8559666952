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

        /// <summary>
        /// The index column shows the row's number, from 1.
        /// </summary>
        private void GcAccount_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcIndex)
                e.DisplayText = (e.ListSourceIndex + 1).ToString();
        }
    }
}
