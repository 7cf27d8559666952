using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The account an account editor now holds.
    /// </summary>
    public class AccountChangedEventArgs : AccountInfoEventArgs
    {
        public int? AccountId { get; set; }

        public string AccountName { get; set; }

        public int? NewAccountId => AccountId;

        public string NewAccountName => AccountName;

        /// <summary>
        /// True when the account was made from a name typed in the editor.
        /// </summary>
        public bool IsCreatedNewName { get; set; }
    }
}
