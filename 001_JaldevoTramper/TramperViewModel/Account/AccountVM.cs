using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// One account as AccountWindow edits it.
    /// </summary>
    public class AccountVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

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

        public void Load(int? accountId, string accountName)
        {
            Account = TramperAccountList.FirstOrDefault(a => accountId != null && a.accountId == accountId)
                ?? new AccountData { accountId = accountId, name = accountName };
            OnPropertyChanged(nameof(Account));
        }

        public void Save()
        {
            if (Account != null && !TramperAccountList.Contains(Account))
                TramperAccountList.Add(Account);
        }

        public void DeleteRelation(RelationInfo relationInfo) => Relations.Remove(relationInfo);

        public void MovePic(int accountId)
        {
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

        public void AccountSelected(int index, object value, string countryCode)
        {
            if (index < 0 || index >= Relations.Count)
                return;

            Relations[index].AccountId = value as int?;
            Relations[index].CountryCode = countryCode;
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
