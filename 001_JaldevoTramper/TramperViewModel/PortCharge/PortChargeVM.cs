using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types.PortCharge;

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
        /// Gives the row at <paramref name="index" /> the account chosen; <paramref name="item" /> names it when it is text.
        /// </summary>
        public void RaiseBalanceAccountSelected(int index, object item, int? accountId)
        {
            if (index < 0 || index >= Items.Count)
                return;

            Items[index].Account = item as string;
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
        /// Gives the row at <paramref name="index" /> the account chosen; <paramref name="item" /> names it when it is text.
        /// </summary>
        public void RaiseBalanceAccountOwnerSelected(int index, object item, int? accountId)
        {
            if (index < 0 || index >= Owners.Count)
                return;

            Owners[index].Account = item as string;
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

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
