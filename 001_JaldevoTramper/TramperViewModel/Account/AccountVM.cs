using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// One account as AccountWindow edits it.
    /// </summary>
    public class AccountVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after an account window saved its account, so that the account lists show it.
        /// </summary>
        public static event EventHandler AccountSaved;

        public AccountData Account { get; private set; }

        public bool IsReadOnly { get; private set; }

        public bool IsEditableCompanyName { get; private set; }

        public int? SaveNewFolderId { get; private set; }

        public bool IsExistAccountId => Account?.accountId != null && Account.accountId != 0;

        public List<AccountData> TramperAccountList { get; } = new List<AccountData>();

        public ObservableCollection<RelationInfo> Relations { get; } = new ObservableCollection<RelationInfo>();

        public void SetIsEditableCompanyName(bool isEditableCompanyName) => IsEditableCompanyName = isEditableCompanyName;

        public void SetIsReadOnly(bool isReadOnly) => IsReadOnly = isReadOnly;

        public void SetSaveNewFolderId(int? saveNewFolderId) => SaveNewFolderId = saveNewFolderId;

        /// <summary>
        /// Loads the account from the store; a new account (no id, or one the store does not hold)
        /// starts with the name given.
        /// </summary>
        public void Load(int? accountId, string accountName)
        {
            Account = (accountId is int id ? ServerStore.Records<AccountData>(AccountListVM.Kind).Get(id) : null)
                ?? new AccountData { accountId = accountId, name = accountName };
            Account.accountId = Account.accountId ?? Account.Id;
            Account.Id = Account.accountId;
            Account.name = Account.name ?? Account.Name;
            TramperAccountList.Clear();
            TramperAccountList.Add(Account);
            Relations.Clear();
            foreach (var relation in Account.Relations ?? new List<RelationInfo>())
                Relations.Add(relation);
            OnPropertyChanged(nameof(Account));
        }

        /// <summary>
        /// Saves the account in the store, a new one into the folder it is made in, and keeps the
        /// id the store gives it.
        /// </summary>
        public void Save()
        {
            if (Account == null)
                return;

            // The record keeps its own id, so that it loads again as the same account.
            var store = ServerStore.Records<AccountData>(AccountListVM.Kind);
            var isNew = !IsExistAccountId;
            Account.Name = Account.name;
            // A related account is kept once an account is picked in its row.
            Account.Relations = Relations.Where(relation => relation.AccountId != null).ToList();
            Account.accountId = Account.Id = isNew ? store.NextId : Account.accountId;
            store.Save(Account, Account.accountId, isNew ? SaveNewFolderId : null);
            OnPropertyChanged(nameof(Account));
            OnPropertyChanged(nameof(IsExistAccountId));
            AccountSaved?.Invoke(this, EventArgs.Empty);
        }

        public void DeleteRelation(RelationInfo relationInfo) => Relations.Remove(relationInfo);

        /// <summary>
        /// Adds an empty related account after the last.
        /// </summary>
        public void AppendRelation() => Relations.Add(new RelationInfo());

        /// <summary>
        /// Adds an empty related account before the one at <paramref name="index" />, or after the
        /// last where no row is at it.
        /// </summary>
        public void InsertRelation(int index) => Relations.Insert(index >= 0 && index < Relations.Count ? index : Relations.Count, new RelationInfo());

        /// <summary>
        /// Moves the related account at <paramref name="index" /> one row up (<paramref name="offset" />
        /// -1) or down (+1), where there is a row to change places with.
        /// </summary>
        public void MoveRelation(int index, int offset)
        {
            if (index >= 0 && index < Relations.Count && index + offset >= 0 && index + offset < Relations.Count)
                Relations.Move(index, index + offset);
        }

        /// <summary>
        /// Adds a new address to the account, as the address list's new tab.
        /// </summary>
        public void AddAddress() => Account.Addresses.Add(new AddressInfo());

        /// <summary>
        /// Removes the address of a hidden tab from the account.
        /// </summary>
        public void RemoveAddress(AddressInfo address) => Account.Addresses.Remove(address);

        /// <summary>
        /// Moves the account's persons in charge to the account given, in the store.
        /// </summary>
        public void MovePic(int accountId)
        {
            var store = ServerStore.Records<AccountData>(AccountListVM.Kind);
            var target = store.Get(accountId);
            if (Account == null || target == null)
                return;

            target.Pics.AddRange(Account.Pics);
            store.Save(target, accountId);
            Account.Pics.Clear();
            Save();
        }

        public void UpdateGmtOffset(double? gmtOffset)
        {
            Account.gmtOffset = gmtOffset;
            OnPropertyChanged(nameof(Account));
        }

        public void UpdateCountry(string oldCountryCode, string countryCode)
        {
            Account.countryCode = countryCode;
            OnPropertyChanged(nameof(Account));
        }

        /// <summary>
        /// The row at <paramref name="index" /> takes the account picked (its id): its country, business
        /// type and persons in charge, as the store holds them.
        /// </summary>
        public void AccountSelected(int index, object value, string countryCode)
        {
            if (index < 0 || index >= Relations.Count)
                return;

            var related = value is int id ? ServerStore.Records<AccountData>(AccountListVM.Kind).Get(id) : null;
            Relations[index].AccountId = value as int?;
            Relations[index].CountryCode = countryCode ?? related?.countryCode;
            Relations[index].BusinessType = related?.BusinessType;
            Relations[index].Pic = related == null ? null : string.Join(", ", related.Pics.Select(pic => pic?.Person).Where(person => !string.IsNullOrEmpty(person)));
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
