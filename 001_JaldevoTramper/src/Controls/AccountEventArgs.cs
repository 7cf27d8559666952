namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Accounts of one name merged under one id, as the hire invoice control reads it.
    /// </summary>
    public class AccountEventArgs : AccountMergedEventArgs
    {
        public AccountEventArgs(string oldName, int? newId, string newName)
            : base(oldName, newId, newName)
        {
        }

        public string NewUniqueAccountName => NewName;

        public int? NewAccountId => NewId;

        /// <summary>
        /// The item the editor chose, when it tells it.
        /// </summary>
        public object SelectedItem { get; set; }
    }
}
