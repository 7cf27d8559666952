namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The account an account editor now holds.
    /// </summary>
    public class AccountChangedEventArgs : AccountSelectedEventArgs
    {
        public AccountChangedEventArgs(int? accountId, string accountName)
            : base(accountId, accountName)
        {
        }

        public int? AccountId => Id;

        public string AccountName => Name;

        /// <summary>
        /// True when the account was made from a name typed in the editor.
        /// </summary>
        public bool IsCreatedNewName { get; set; }

        /// <summary>
        /// The bank account chosen with the account, if any.
        /// </summary>
        public object AccountBankAccount { get; set; }

        /// <summary>
        /// The name the account had before the change.
        /// </summary>
        public string OldName { get; set; }

        public string NewName => AccountName;

        /// <summary>
        /// The code of the chosen account.
        /// </summary>
        public int? AccountCode { get; set; }
    }
}
