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

        public int? DuplicatedAccountId => NewId;

        public string OldAccountName => OldName;

        public string NewAccountName => NewName;
    }
}
