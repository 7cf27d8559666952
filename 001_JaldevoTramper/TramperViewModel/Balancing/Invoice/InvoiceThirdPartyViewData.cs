using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// What the invoice's third-party control shows: the expense amount and its detail rows.
    /// </summary>
    public class InvoiceThirdPartyViewData
    {
        public bool IsReadOnly { get; set; }

        public double? ThirdPartyExpenseAmount { get; set; }

        public ObservableCollection<ThirdPartyDetailViewItem> ThirdPartyDetails { get; } = new ObservableCollection<ThirdPartyDetailViewItem>();

        /// <summary>
        /// The detail lines whose account is among <paramref name="accountIds" /> (every line, when
        /// <paramref name="all" />) take the name <paramref name="accountName" />, keeping their account's id.
        /// </summary>
        public void ApplyAccountName(IList<int> accountIds, string accountName, bool all)
        {
            foreach (var item in ThirdPartyDetails)
            {
                if (all || (item.Account?.Id is int id && accountIds != null && accountIds.Contains(id)))
                    item.Account = new AccountData { Id = item.Account?.Id, Name = accountName };
            }
        }
    }
}
