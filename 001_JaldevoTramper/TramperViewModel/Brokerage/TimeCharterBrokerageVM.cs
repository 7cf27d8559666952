using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// View model of the brokerage of a time charter party: a row for each commission, a row may
    /// be split over several accounts.
    /// </summary>
    public class TimeCharterBrokerageVM
    {
        public TimeCharterCp Type { get; private set; }

        public ObservableCollection<TimeCharterBrokerageViewItem> Items { get; } = new ObservableCollection<TimeCharterBrokerageViewItem>();

        public void Initialize(TimeCharterCp data)
        {
            Type = data;
            Items.Clear();
            foreach (Commission commission in data.Brokerages)
            {
                Items.Add(new TimeCharterBrokerageViewItem(commission) { Index = Items.Count });
            }
            DoAfterCellValueChanged();
        }

        /// <summary>
        /// Writes the commission rows back to the charter party.
        /// </summary>
        public void DoAfterClickOk()
        {
            Type.Brokerages.Clear();
            Type.Brokerages.AddRange(Items.Where(item => item.ViewItemType == TimeCharterBrokerageViewItemType.Normal).Select(item => item.ToCommission()));
        }

        public void ChangeCurrentShowIndex(TimeCharterBrokerageViewItem item)
        {
            item.IsMultiRow = !item.IsMultiRow;
        }

        /// <summary>
        /// A row gives either a rate or a total: the one its rate type does not use is cleared.
        /// </summary>
        public void ChangeManualRateType(TimeCharterBrokerageViewItem item)
        {
            if (item.ManualRateType == TimeCharterBrokerageRateType.ManualTotal)
            {
                item.Rate = null;
            }
            else
            {
                item.ManualAmount = null;
            }
        }

        /// <summary>
        /// Works out the amount of each commission row given by rate (the gross hire, the charter
        /// party's daily hire over its duration, times the rate; a row given as a total keeps what
        /// was typed) and the total row (the sums of the rates and amounts).
        /// </summary>
        public void DoAfterCellValueChanged()
        {
            var duration = Type?.Duration;
            var grossHire = Type?.Hire.Rate * duration;
            var rows = Items.Where(item => item.ViewItemType == TimeCharterBrokerageViewItemType.Normal).ToList();
            foreach (var row in rows)
            {
                row.Duration = duration;
                row.GrossHire = grossHire;
                if (row.ManualRateType != TimeCharterBrokerageRateType.ManualTotal)
                    row.ManualAmount = row.Rate == null ? (double?)null : grossHire.GetValueOrDefault() * row.Rate.Value / 100;
            }
            var total = Items.FirstOrDefault(item => item.ViewItemType == TimeCharterBrokerageViewItemType.Total);
            if (total == null)
                Items.Add(total = new TimeCharterBrokerageViewItem(new Commission()) { ViewItemType = TimeCharterBrokerageViewItemType.Total, Index = Items.Count });
            total.Rate = rows.Sum(row => row.Rate.GetValueOrDefault());
            total.ManualAmount = rows.Sum(row => row.Amount.GetValueOrDefault());
        }

        public void ChangeUseMultiData(int rowHandle, bool useMulti)
        {
            if (rowHandle >= 0 && rowHandle < Items.Count)
            {
                Items[rowHandle].IsMultiRow = useMulti;
            }
        }

        /// <summary>
        /// Adds a commission row under the row.
        /// </summary>
        public void AddItem(TimeCharterBrokerageViewItem item)
        {
            var newItem = new TimeCharterBrokerageViewItem(new Commission()) { IsChildRow = item.IsMultiRow || item.IsChildRow };
            Items.Insert(Items.IndexOf(item) + 1, newItem);
            Renumber();
            DoAfterCellValueChanged();
        }

        public void RemoveItem(TimeCharterBrokerageViewItem item)
        {
            Items.Remove(item);
            Renumber();
        }

        public void ApplyAccount(TimeCharterBrokerageViewItem item, int? accountId, string accountName)
        {
            item.AccountId = accountId;
            item.Account = accountName;
        }

        /// <summary>
        /// Gives every row of the account name the first of the account ids that bear it.
        /// </summary>
        public void AddDuplicatedIdOption(string accountName, string moduleType, int[] duplicatedAccounts)
        {
            int? accountId = duplicatedAccounts?.FirstOrDefault();
            foreach (var item in Items.Where(item => item.Account == accountName))
            {
                item.AccountId = accountId;
            }
        }

        public bool IsExistedDuplicatedAccountNames(string accountName)
        {
            return Items.Count(item => item.Account == accountName) > 1;
        }

        public void ChangeManualRate(TimeCharterBrokerageViewItem item, double? rate)
        {
            item.Rate = rate;
        }

        public void ChangeManualAmount(TimeCharterBrokerageViewItem item, double? amount)
        {
            item.ManualAmount = amount;
        }

        private void Renumber()
        {
            for (int index = 0; index < Items.Count; index++)
            {
                Items[index].Index = index;
            }
        }
    }
}
