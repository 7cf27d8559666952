namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Accounts of one name merged under one id, as the freight invoice control reads it.
    /// </summary>
    public class AccountMergedEventArgs : DuplicatedIdsEventArgs
    {
        public AccountMergedEventArgs(string oldName, int? newId, string newName)
            : base(oldName, newId, newName)
        {
        }

        /// <summary>
        /// The ids of the accounts that bear the name.
        /// </summary>
        public int[] DuplicatedAccountId => DuplicatedAccounts;

        public string OldAccountName => OldName;

        public string NewAccountName => NewName;
    }
}
