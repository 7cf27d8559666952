using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.PortCharge;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.PortCharge
{
    /// <summary>
    /// View model of a port's charges: a lump sum, or the charge lines and the owners' shares.
    /// </summary>
    public class PortChargeVM : INotifyPropertyChanged
    {
        private bool isLumpsum;
        private double? localCurrencyExchangeRate;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<PortChargeItem> Items { get; } = new ObservableCollection<PortChargeItem>();

        public ObservableCollection<PortChargeOwner> Owners { get; } = new ObservableCollection<PortChargeOwner>();

        /// <summary>
        /// The port's agents, one a row of the agents' list.
        /// </summary>
        public ObservableCollection<AccountInfo> Agents { get; } = new ObservableCollection<AccountInfo>();

        public string LocalCurrencyName { get; set; }

        /// <summary>
        /// Local currency units per main currency unit.
        /// </summary>
        public double? LocalCurrencyExchangeRate
        {
            get => localCurrencyExchangeRate;
            private set
            {
                localCurrencyExchangeRate = value;
                OnPropertyChanged(nameof(LocalCurrencyExchangeRate));
            }
        }

        public bool IsLumpsum
        {
            get => isLumpsum;
            private set
            {
                isLumpsum = value;
                OnPropertyChanged(nameof(IsLumpsum));
            }
        }

        public double? TotalAmount => Items.Sum(item => item.Amount);

        /// <summary>
        /// The port charges as one amount, as the lump sum tab takes it.
        /// </summary>
        public double? Lumpsum { get; set; }

        /// <summary>
        /// The port call whose charges these are; none for a port DA's charges.
        /// </summary>
        public VoyagePortItem PortItem { get; private set; }

        public override string ToString() => PortItem?.Port?.ToString() ?? base.ToString();

        /// <summary>
        /// Shows the charges kept in the port call: its lines, owners' shares, agents, local currency and lump sum.
        /// </summary>
        public void Read(VoyagePortItem portItem)
        {
            PortItem = portItem;
            var charge = portItem.PortCharge ?? new VoyagePortCharge();
            LocalCurrencyName = charge.LocalCurrencyName;
            LocalCurrencyExchangeRate = charge.LocalCurrencyExchangeRate;
            IsLumpsum = portItem.PortChargeLumpSum.HasValue;
            Lumpsum = portItem.PortChargeLumpSum;
            Items.Clear();
            foreach (var item in charge.PortChargeItems)
                Items.Add(new PortChargeItem { Name = item.Name, Amount = item.Amount, LocalAmount = item.LocalAmount, AccountId = item.Account?.AccountId, Account = item.Account?.Name });
            Owners.Clear();
            foreach (var owner in charge.Owners)
                Owners.Add(new PortChargeOwner { AccountId = owner.AccountId, Account = owner.Account, Amount = owner.Amount, LocalAmount = owner.LocalAmount });
            ReadAgents(charge.Agents);
        }

        /// <summary>
        /// Shows the agents given, each a row of its own.
        /// </summary>
        public void ReadAgents(IEnumerable<AccountInfo> agents)
        {
            Agents.Clear();
            foreach (var agent in agents)
                Agents.Add(new AccountInfo(agent.AccountId, agent.DenominatorId) { Name = agent.Name });
        }

        /// <summary>
        /// The agents picked or typed; the rows left empty are not kept.
        /// </summary>
        public List<AccountInfo> WriteAgents() => Agents.Where(agent => agent.AccountId != null || !string.IsNullOrEmpty(agent.Name)).ToList();

        /// <summary>
        /// Writes the charges back into the port call, with its total (and lump sum, where the charges are one).
        /// </summary>
        public void Write()
        {
            if (PortItem == null)
                return;
            var charge = PortItem.PortCharge ?? (PortItem.PortCharge = new VoyagePortCharge());
            charge.LocalCurrencyName = LocalCurrencyName;
            charge.LocalCurrencyExchangeRate = LocalCurrencyExchangeRate;
            charge.PortChargeItems.Clear();
            charge.PortChargeItems.AddRange(Items.Select(item => new VoyagePortChargeItem { Name = item.Name, Amount = item.Amount, LocalAmount = item.LocalAmount, Currency = LocalCurrencyName, Account = new AccountInfo(item.AccountId, null) { Name = item.Account } }));
            charge.Owners.Clear();
            charge.Owners.AddRange(Owners);
            charge.Agents.Clear();
            charge.Agents.AddRange(WriteAgents());
            PortItem.TotalPortChargeAmount = TotalAmount ?? 0;
            PortItem.PortChargeLumpSum = IsLumpsum ? Lumpsum ?? TotalAmount : null;
        }

        /// <summary>
        /// Takes the charge lines and owners' shares given in place of the present ones.
        /// </summary>
        public void ReplaceCharges(IEnumerable<PortChargeItem> items, IEnumerable<PortChargeOwner> owners)
        {
            Items.Clear();
            foreach (var item in items)
                Items.Add(new PortChargeItem { Name = item.Name, Amount = item.Amount, LocalAmount = item.LocalAmount, AccountId = item.AccountId, Account = item.Account });
            Owners.Clear();
            foreach (var owner in owners)
                Owners.Add(new PortChargeOwner { AccountId = owner.AccountId, Account = owner.Account, Amount = owner.Amount, LocalAmount = owner.LocalAmount });
            OnPropertyChanged(nameof(TotalAmount));
        }

        public void ToggleSelectivePortChargeType(bool isLumpsum) => IsLumpsum = isLumpsum;

        public void SetLocalCurrencyExchangeRateManually(double? exchangeRate)
        {
            LocalCurrencyExchangeRate = exchangeRate;
            foreach (var index in Enumerable.Range(0, Items.Count))
                RaiseLocalCurrencyRunningTimeChanged(index);
        }

        public void ClearItems() => Items.Clear();

        public void AppendItem() => Items.Add(new PortChargeItem());

        public void InsertItem(int index) => Items.Insert(index, new PortChargeItem());

        public void RemoveItem(int index) => Items.RemoveAt(index);

        public void RaiseItemMove(int oldIndex, int newIndex)
        {
            if (newIndex >= 0 && newIndex < Items.Count)
                Items.Move(oldIndex, newIndex);
        }

        /// <summary>
        /// A charge line was renamed.
        /// </summary>
        public void RaiseItemChanged(int index) => OnPropertyChanged(nameof(Items));

        /// <summary>
        /// The amount of the line at <paramref name="index" /> changed: its local amount follows it.
        /// </summary>
        public void RaiseRunningTimeChanged(int index)
        {
            if (index < 0 || index >= Items.Count)
                return;

            Items[index].LocalAmount = Items[index].Amount * LocalCurrencyExchangeRate;
            OnPropertyChanged(nameof(TotalAmount));
        }

        /// <summary>
        /// The local amount of the line at <paramref name="index" /> changed: its amount follows it.
        /// </summary>
        public void RaiseLocalCurrencyRunningTimeChanged(int index)
        {
            if (index < 0 || index >= Items.Count || LocalCurrencyExchangeRate.GetValueOrDefault() <= 0)
                return;

            Items[index].Amount = Items[index].LocalAmount / LocalCurrencyExchangeRate;
            OnPropertyChanged(nameof(TotalAmount));
        }

        /// <summary>
        /// Gives the row at <paramref name="index" /> the account chosen; <paramref name="item" /> names it (the account, or its name as text).
        /// </summary>
        public void RaiseBalanceAccountSelected(int index, object item, int? accountId)
        {
            if (index < 0 || index >= Items.Count)
                return;

            Items[index].Account = (item as AccountInfo)?.Name ?? item as string;
            Items[index].AccountId = accountId;
        }

        public void SortItems(string fieldName, string sortDirection) => Sort(Items, fieldName, sortDirection);

        public void ClearOwners() => Owners.Clear();

        public void AppendOwner() => Owners.Add(new PortChargeOwner());

        public void InsertOwner(int index) => Owners.Insert(index, new PortChargeOwner());

        public void RemoveOwner(int index) => Owners.RemoveAt(index);

        public void RaiseOwnerMove(int oldIndex, int newIndex)
        {
            if (newIndex >= 0 && newIndex < Owners.Count)
                Owners.Move(oldIndex, newIndex);
        }

        public void RaiseOwnerAmountChanged()
        {
            foreach (var owner in Owners)
                owner.LocalAmount = owner.Amount * LocalCurrencyExchangeRate;
        }

        public void RaiseOwnerLocalAmountChanged(int index)
        {
            if (index < 0 || index >= Owners.Count || LocalCurrencyExchangeRate.GetValueOrDefault() <= 0)
                return;

            Owners[index].Amount = Owners[index].LocalAmount / LocalCurrencyExchangeRate;
        }

        /// <summary>
        /// Gives the row at <paramref name="index" /> the account chosen; <paramref name="item" /> names it (the account, or its name as text).
        /// </summary>
        public void RaiseBalanceAccountOwnerSelected(int index, object item, int? accountId)
        {
            if (index < 0 || index >= Owners.Count)
                return;

            Owners[index].Account = (item as AccountInfo)?.Name ?? item as string;
            Owners[index].AccountId = accountId;
        }

        public void SortOwners(string fieldName, string sortDirection) => Sort(Owners, fieldName, sortDirection);

        /// <summary>
        /// Orders <paramref name="list" /> by the property named <paramref name="fieldName" />; descending when
        /// <paramref name="sortDirection" /> names it.
        /// </summary>
        private static void Sort<T>(ObservableCollection<T> list, string fieldName, string sortDirection)
        {
            var property = typeof(T).GetProperty(fieldName);
            if (property == null)
                return;

            IEnumerable<T> sorted = string.Equals(sortDirection, nameof(ListSortDirection.Descending), StringComparison.OrdinalIgnoreCase)
                ? list.OrderByDescending(item => property.GetValue(item))
                : list.OrderBy(item => property.GetValue(item));
            var items = sorted.ToList();
            for (var index = 0; index < items.Count; index++)
                list.Move(list.IndexOf(items[index]), index);
        }

        /// <summary>
        /// Adds a canal toll line for each toll the canal toll calculator gave.
        /// </summary>
        public void ChangeCanalCharges(IReadOnlyList<double> tolls)
        {
            foreach (var toll in tolls)
                Items.Add(new PortChargeItem { Amount = toll });
            OnPropertyChanged(nameof(TotalAmount));
        }

        /// <summary>
        /// Adds an owner's share for each chosen account that has none yet.
        /// </summary>
        public void AddAccount(IEnumerable<AccountInfo> accounts)
        {
            foreach (var account in accounts.Where(a => Owners.All(owner => owner.AccountId != a.AccountId)))
                Owners.Add(new PortChargeOwner { AccountId = account.AccountId, Account = account.Name });
        }

        /// <summary>
        /// Removes the owners' shares of the accounts that are no longer chosen.
        /// </summary>
        public void DeleteAccount(IEnumerable<AccountInfo> accounts)
        {
            var chosen = accounts.Select(a => a.AccountId).ToList();
            foreach (var owner in Owners.Where(o => !chosen.Contains(o.AccountId)).ToList())
                Owners.Remove(owner);
        }

        /// <summary>
        /// The charges and shares of the old account move to the new one; an account picked where
        /// none was (a new agent row) replaces none, so lines with no account id keep their payee.
        /// </summary>
        public void UpdatePortChargeAccount(IEnumerable<AccountInfo> accounts, int? oldAccountId, int? newAccountId)
        {
            if (oldAccountId == null)
                return;
            var name = accounts.FirstOrDefault(a => a.AccountId == newAccountId)?.Name;
            foreach (var item in Items.Where(i => i.AccountId == oldAccountId))
            {
                item.AccountId = newAccountId;
                item.Account = name;
            }
            foreach (var owner in Owners.Where(o => o.AccountId == oldAccountId))
            {
                owner.AccountId = newAccountId;
                owner.Account = name;
            }
            OnPropertyChanged(nameof(Items));
        }

        /// <summary>
        /// Accounts found under one name take the ids the account editor gave them.
        /// </summary>
        public void ApplyAccountsId(IEnumerable<AccountInfo> accounts, bool reset, bool fromVesselPortWorkbook)
        {
            foreach (var account in accounts)
            {
                foreach (var item in Items.Where(i => i.Account == account.Name))
                    item.AccountId = account.AccountId;
                foreach (var owner in Owners.Where(o => o.Account == account.Name))
                    owner.AccountId = account.AccountId;
            }
            OnPropertyChanged(nameof(Items));
        }

        /// <summary>
        /// Whether more than one account of the charges bears the name.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName)
        {
            return Items.Where(i => i.Account == accountName).Select(i => i.AccountId)
                .Concat(Owners.Where(o => o.Account == accountName).Select(o => o.AccountId))
                .Distinct().Count() > 1;
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
