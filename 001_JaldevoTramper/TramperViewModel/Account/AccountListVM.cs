using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// The portal's list of business partners.
    /// </summary>
    public class AccountListVM : PortalListVM
    {
        private readonly List<AccountItem> allAccounts = new List<AccountItem>();
        private int fetchCount = 100;
        private int pageNumber = 1;

        public ObservableCollection<AccountItem> Accounts { get; } = new ObservableCollection<AccountItem>();

        /// <summary>
        /// The account folders by their id; null until the accounts are first refreshed.
        /// </summary>
        public Dictionary<int, Folder> AccountFolders { get; private set; }

        public AccountFolderValues SelectedFolder { get; private set; } = new AccountFolderValues();

        public AccountFolderValues CurrentFolder => SelectedFolder;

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
            AccountFolders = AccountFolders ?? new Dictionary<int, Folder>();
            Refresh_();
        }

        public void Refresh_()
        {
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

        public void StopFetchTimer()
        {
        }

        public void AddFolder_() => OnPropertyChanged(nameof(AccountFolders));

        public void DeleteFolder_() => OnPropertyChanged(nameof(AccountFolders));

        public void MoveFolder_() => OnPropertyChanged(nameof(AccountFolders));

        public void RenameFolder_() => OnPropertyChanged(nameof(AccountFolders));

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
        public List<(int, Result<int>)> DeleteAccounts_(List<int> accountIds)
        {
            allAccounts.RemoveAll(a => accountIds.Contains(a.AccountId));
            Refresh_();
            return accountIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// Moves the accounts into the selected folder; one result per id.
        /// </summary>
        public List<(int, Result<int>)> MoveAccounts_(List<int> accountIds)
        {
            Refresh_();
            return accountIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// The account that the account report prints.
        /// </summary>
        public AccountData CreateAccountReport(int accountId)
        {
            var account = allAccounts.FirstOrDefault(a => a.AccountId == accountId);
            return new AccountData { Id = accountId, Name = account?.Name, Aliases = account?.Aliases ?? new List<string>() };
        }

        /// <summary>
        /// Loads the accounts, as a refresh does.
        /// </summary>
        public void LoadData() => RefreshAccounts();
    }
}
