using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// The portal's list of business partners (the store's "Account" records) and their folders.
    /// </summary>
    public class AccountListVM : PortalListVM
    {
        /// <summary>
        /// The kind under which the store keeps the accounts and their folders.
        /// </summary>
        public const string Kind = "Account";

        /// <summary>
        /// The name of the stored account of the id; null for none or an account the store does not hold.
        /// </summary>
        public static string ReadAccountName(int? accountId) =>
            accountId is int id ? ServerStore.Records<AccountData>(Kind).Get(id)?.Name : null;

        /// <summary>
        /// The id of the stored account that alone bears the name, as the account editor takes a
        /// typed name; null when none or several do.
        /// </summary>
        public static int? ReadAccountId(string name)
        {
            var records = string.IsNullOrEmpty(name) ? null : ServerStore.Records<AccountData>(Kind).List(where: account => string.Equals(account.name ?? account.Name, name, StringComparison.OrdinalIgnoreCase));
            return records?.Count == 1 ? records[0].Id : (int?)null;
        }

        private readonly List<AccountItem> allAccounts = new List<AccountItem>();
        private int fetchCount = 100;
        private int pageNumber = 1;

        public ObservableCollection<AccountItem> Accounts { get; } = new ObservableCollection<AccountItem>();

        /// <summary>
        /// The account folders by their id; null until the accounts are first refreshed.
        /// </summary>
        public Dictionary<int, Folder> AccountFolders { get; private set; }

        /// <summary>
        /// The folders the folder tree shows.
        /// </summary>
        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        public AccountFolderValues SelectedFolder { get; private set; } = new AccountFolderValues();

        public AccountFolderValues CurrentFolder => SelectedFolder;

        /// <summary>
        /// The list reads its accounts again each time an account window saves one, until its
        /// window closes (<see cref="StopFetchTimer" />).
        /// </summary>
        public AccountListVM()
        {
            AccountVM.AccountSaved += AccountVM_AccountSaved;
        }

        private void AccountVM_AccountSaved(object sender, EventArgs e) => Refresh_();

        public string AccountName { get; private set; }

        public string Pic { get; private set; }

        public string Email { get; private set; }

        public AccountOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; }

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public override void ClearSearchOption()
        {
            AccountName = null;
            Pic = null;
            Email = null;
            base.ClearSearchOption();
        }

        /// <summary>
        /// Reloads the folders and the accounts.
        /// </summary>
        public void RefreshAccounts()
        {
            LoadFolders();
            Refresh_();
        }

        /// <summary>
        /// Reads the accounts of the selected folder that meet the search conditions, in the order
        /// set, and shows the first page.
        /// </summary>
        public void Refresh_()
        {
            Func<StoredRecord<AccountData>, object> order = OrderField == AccountOrderField.Pic ? r => r.Value.Pics.FirstOrDefault()?.Person
                : OrderField == AccountOrderField.Email ? r => r.Saved : (Func<StoredRecord<AccountData>, object>)(r => r.Value.name ?? r.Value.Name);
            var records = ServerStore.Records<AccountData>(Kind).List(SelectedFolder.FolderId, where: Matches, orderBy: order, descending: OrderDirection == OrderDirection.Desc);
            allAccounts.Clear();
            allAccounts.AddRange(records.Select(ToItem));
            pageNumber = 1;
            Accounts.Clear();
            GetMore_();
        }

        /// <summary>
        /// Adds the next page to the list.
        /// </summary>
        public void GetMore_()
        {
            foreach (var item in allAccounts.Skip(Accounts.Count).Take(fetchCount))
            {
                Accounts.Add(item);
            }
        }

        public void GoToPage_(int page)
        {
            pageNumber = page < 1 ? 1 : page;
            Accounts.Clear();
            foreach (var item in allAccounts.Skip((pageNumber - 1) * fetchCount).Take(fetchCount))
            {
                Accounts.Add(item);
            }
        }

        public void SetFetchCount_(int count)
        {
            fetchCount = count;
            Refresh_();
        }

        /// <summary>
        /// The list's window has closed: the list no longer reads its accounts again when an
        /// account is saved, so that nothing keeps it.
        /// </summary>
        public void StopFetchTimer() => AccountVM.AccountSaved -= AccountVM_AccountSaved;

        /// <summary>
        /// The row of a stored account.
        /// </summary>
        public static AccountItem ToItem(StoredRecord<AccountData> record) => new AccountItem
        {
            Id = record.Id,
            Name = record.Value.name ?? record.Value.Name,
            Aliases = record.Value.Aliases ?? new List<string>(),
            Pics = (record.Value.Pics ?? new List<AccountPic>()).Select(pic => pic?.Person).ToList()
        };

        /// <summary>
        /// Whether the account meets every search condition: its name, and the person in charge
        /// and e-mail among its values.
        /// </summary>
        private bool Matches(AccountData account)
        {
            if (!string.IsNullOrEmpty(AccountName) && (account.name ?? account.Name ?? string.Empty).IndexOf(AccountName, StringComparison.OrdinalIgnoreCase) < 0
                && !(account.Aliases ?? new List<string>()).Any(alias => alias != null && alias.IndexOf(AccountName, StringComparison.OrdinalIgnoreCase) >= 0))
                return false;

            return Holds(account.Pics, Pic) && Holds(account, Email);
        }

        private void LoadFolders()
        {
            var folders = ServerStore.Folders(Kind).List().Select(ToFolder).ToList();
            AccountFolders = folders.ToDictionary(f => f.Id);
            Folders.Clear();
            foreach (var folder in folders)
                Folders.Add(folder);
            OnPropertyChanged(nameof(AccountFolders));
        }

        /// <summary>
        /// Makes a folder in the store, inside the selected one.
        /// </summary>
        public void AddFolder_()
        {
            ServerStore.Folders(Kind).Create(nameof(Folder), SelectedFolder.FolderId);
            LoadFolders();
        }

        /// <summary>
        /// Deletes the selected folder, with the folders under it, from the store.
        /// </summary>
        public void DeleteFolder_()
        {
            if (SelectedFolder.FolderId is int folderId)
                ServerStore.Folders(Kind).Delete(folderId);
            SelectedFolder = new AccountFolderValues();
            LoadFolders();
            Refresh_();
        }

        /// <summary>
        /// Moves the selected folder into the folder it was dropped on (to the top for none).
        /// </summary>
        public void MoveFolder_()
        {
            if (SelectedFolder.FolderId is int folderId)
                ServerStore.Folders(Kind).Move(folderId, DropFolderId);
            LoadFolders();
        }

        /// <summary>
        /// Keeps the name the selected folder was given in the tree.
        /// </summary>
        public void RenameFolder_()
        {
            if (SelectedFolder.FolderId is int folderId && Folders.FirstOrDefault(f => f.Id == folderId) is Folder folder)
                ServerStore.Folders(Kind).Rename(folderId, folder.Name);
            LoadFolders();
        }

        /// <summary>
        /// Shows the folder; null keeps the folder that is selected and clears the search.
        /// </summary>
        public void SetSelectedFolder_(AccountFolderValues folder)
        {
            if (folder != null)
            {
                SelectedFolder = folder;
            }

            ClearSearchOption();
            Refresh_();
        }

        public void SortAccounts_(AccountOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            Refresh_();
        }

        public void ChangeAccountName_(string value)
        {
            AccountName = value;
            Refresh_();
        }

        public void ChangePic_(string value)
        {
            Pic = value;
            Refresh_();
        }

        public void ChangeEmail_(string value)
        {
            Email = value;
            Refresh_();
        }

        /// <summary>
        /// Deletes the accounts; one result per id.
        /// </summary>
        public List<(int, Result<int>)> DeleteAccounts_(List<int> accountIds) =>
            Results(accountIds, id => ServerStore.Records<AccountData>(Kind).Delete(id));

        /// <summary>
        /// Moves the accounts into the folder they were dropped on (the selected one where none
        /// was); one result per id.
        /// </summary>
        public List<(int, Result<int>)> MoveAccounts_(List<int> accountIds) =>
            Results(accountIds, id => ServerStore.Records<AccountData>(Kind).Move(id, DropFolderId ?? SelectedFolder.FolderId));

        /// <summary>
        /// Runs the change on each account and lists the accounts again; an account the store does
        /// not hold gets an error.
        /// </summary>
        private List<(int, Result<int>)> Results(List<int> accountIds, Func<int, bool> change)
        {
            var results = accountIds.Distinct()
                .Select(id => (id, change(id) ? new Result<int>(id) : new Result<int>(string.Format("Account {0} was not found.", id))))
                .ToList();
            Refresh_();
            return results;
        }

        /// <summary>
        /// The account that the account report prints, as the store keeps it.
        /// </summary>
        public AccountData CreateAccountReport(int accountId)
        {
            var account = ServerStore.Records<AccountData>(Kind).Get(accountId) ?? new AccountData();
            account.Id = accountId;
            account.Name = account.Name ?? account.name;
            return account;
        }

        /// <summary>
        /// Loads the accounts, as a refresh does.
        /// </summary>
        public void LoadData() => RefreshAccounts();
    }
}
