using System.ComponentModel;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// The preview of one item of the portal's list: the item it shows, cleared when none is chosen.
    /// </summary>
    public class AccountPreviewVM : INotifyPropertyChanged
    {
        private AccountItem item;

        public event PropertyChangedEventHandler PropertyChanged;

        public AccountItem Item
        {
            get => item;
            set
            {
                item = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
            }
        }

        public void Refresh(AccountItem accountItem) => Item = accountItem;

        public void Unload() => Item = null;
    }
}
